using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Framework.Core;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;

namespace RalneTor
{
    /// <summary>
    /// A script: C#-like method declarations, compiled by Roslyn as the body of one class, against the
    /// client's assembly and what it references, with the game's namespaces imported.
    /// </summary>
    public class RalneTorProgram
    {
        const string ClassName = "RalneTorScript";

        /// <summary>
        /// The class each text compiled to, null for a text that doesn't compile: a text is compiled once.
        /// </summary>
        static readonly Dictionary<string, Type> compiled = new Dictionary<string, Type>();

        object instance;

        /// <summary>
        /// A program that doesn't compile is logged with the compiler's errors and declares no function.
        /// Each program has its own instance of the class its text compiled to.
        /// </summary>
        public RalneTorProgram(string source)
        {
            Type type;
            if (!compiled.TryGetValue(source ?? "", out type))
                compiled[source ?? ""] = type = Compile(source);
            if (type != null)
                instance = Activator.CreateInstance(type);
        }

        static Type Compile(string source)
        {
            Assembly client = typeof(RalneTorProgram).Assembly;
            IEnumerable<string> namespaces = client.GetExportedTypes().Select(t => t.Namespace).Where(n => n != null)
                .Concat(new[] { "System", "System.Collections.Generic", "System.Linq" }).Distinct();
            string text = string.Concat(namespaces.Select(n => "using " + n + ";\n"))
                + "public class " + ClassName + "\n{\n#line 1\n" + source + "\n}\n";

            CSharpCompilation compilation = CSharpCompilation.Create("RalneTorProgram",
                new[] { CSharpSyntaxTree.ParseText(text) },
                References(client).Select(a => MetadataReference.CreateFromFile(a.Location)),
                new CSharpCompilationOptions(OutputKind.DynamicallyLinkedLibrary));

            using (MemoryStream image = new MemoryStream())
            {
                var result = compilation.Emit(image);
                if (!result.Success)
                {
                    Log.Error("RalneTor program does not compile:\n" + string.Join("\n",
                        result.Diagnostics.Where(d => d.Severity == DiagnosticSeverity.Error)));
                    return null;
                }
                return Assembly.Load(image.ToArray()).GetType(ClassName);
            }
        }

        /// <summary>
        /// The function the program declares under that name, or null when there is none.
        /// </summary>
        public FunctionDefinition GetFunction(string name)
        {
            if (instance == null)
                return null;
            MethodInfo method = instance.GetType()
                .GetMethods(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly)
                .FirstOrDefault(m => m.Name == name);
            return method == null ? null : new FunctionDefinition(instance, method);
        }

        /// <summary>
        /// The assembly and all it references, the runtime's own library included.
        /// </summary>
        static IEnumerable<Assembly> References(Assembly client)
        {
            var found = new Dictionary<string, Assembly>();
            var pending = new Stack<Assembly>(new[] { client, typeof(object).Assembly });
            while (pending.Count > 0)
            {
                Assembly assembly = pending.Pop();
                if (found.ContainsKey(assembly.FullName))
                    continue;
                found[assembly.FullName] = assembly;
                foreach (AssemblyName name in assembly.GetReferencedAssemblies())
                    pending.Push(Assembly.Load(name));
            }
            return found.Values;
        }
    }
}
