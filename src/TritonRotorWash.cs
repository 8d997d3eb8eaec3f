/*
 * Declares an empty public class with no members or behaviour.
 */
namespace Triton {
public class TritonRotorWash {
}

}
