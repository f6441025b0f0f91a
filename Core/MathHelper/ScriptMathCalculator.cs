using Jint;

namespace Core.MathHelper
{
    /// <summary>
    /// Evaluates an expression as a script; a malformed one throws the engine's parser error.
    /// </summary>
    public static class ScriptMathCalculator
    {
        public static object Calculate(string expression)
        {
            return new Engine().Evaluate(expression).ToObject();
        }
    }
}
