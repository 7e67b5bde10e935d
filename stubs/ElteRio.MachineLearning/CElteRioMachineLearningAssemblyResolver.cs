// Stand-in: the face recognition library's assembly loader (see FaceRecognizerDialog); it has no
// assemblies of its own to hand out.
using System;
using System.Reflection;

namespace ElteRio.MachineLearning
{
    public static class CElteRioMachineLearningAssemblyResolver
    {
        public static Assembly ResolveMissingAssembly(object sender, ResolveEventArgs args)
        {
            return null;
        }
    }
}
