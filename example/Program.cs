using System;
using Triton;

/// <summary>
/// The library's start: calls the public calls of each job on values of its own and prints what
/// comes back from TritonDLL (here the stand-in in stubs/TritonDLL.c).
/// </summary>
class Program {

  static void Main() {
    int result = UnityBindings.InitializeTriton("Resources", "example", "no-key", false, 1.0, false, true, true);
    Console.WriteLine("InitializeTriton: " + result + (result != 0 ? " (refused: no licence)" : ""));
    Console.WriteLine("UnityGetOcean: " + UnityBindings.UnityGetOcean());
  }

}
