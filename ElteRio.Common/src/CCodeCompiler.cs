#region

using System;
using System.CodeDom.Compiler;
using System.Linq;
using Microsoft.CSharp;

#endregion

namespace ElteRio.Common
{
    public static class CCodeCompiler
    {
        /// <summary>
        /// Compiles C# source into a library at outputPath, with the assemblies named.
        /// </summary>
        public static void CompileCode(string source, string[] references, string outputPath)
        {
            using (CSharpCodeProvider provider = new CSharpCodeProvider())
            {
                CompilerParameters parameters = new CompilerParameters(references ?? new string[0], outputPath) { GenerateExecutable = false };
                CompilerResults results = provider.CompileAssemblyFromSource(parameters, source);
                if (results.Errors.HasErrors)
                {
                    throw new InvalidOperationException(string.Join(Environment.NewLine, results.Errors.Cast<CompilerError>().Select(e => e.ToString())));
                }
            }
        }
    }
}
