using System.Reflection;

namespace RalneTor
{
    /// <summary>
    /// A function declared by a RalneTorProgram.
    /// </summary>
    public class FunctionDefinition
    {
        readonly object program;
        readonly MethodInfo method;

        internal FunctionDefinition(object program, MethodInfo method)
        {
            this.program = program;
            this.method = method;
        }

        /// <summary>
        /// Runs the function with these arguments and gives its result, null for a void function.
        /// An exception the script throws comes out as it is.
        /// </summary>
        public object CallFunction(params object[] args)
        {
            return method.Invoke(program, BindingFlags.DoNotWrapExceptions, null, args, null);
        }
    }
}
