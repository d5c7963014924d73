/*
 * Holds one value, set in the constructor and readable only through IArgument<T>.
 */
#nullable disable
using System.Security;

namespace WelroVo.Revit.ExcelReader.Utils
{
    class Argument<T> : IArgument<T>
    {
        private T _value;

        public Argument(T value)
        {
            _value = value;
        }

        /// <summary>
        /// Explicit implementation, so callers need an IArgument&lt;T&gt; reference to read Value.
        /// </summary>
        T IArgument<T>.Value => _value;
    }
}
