/*
 * Classifies tokens into six kinds; Operator is the zero default, Unknown last.
 */
namespace RalneTor
{
    public enum TokenType { Operator, Litteral, String, Number, Boolean, Unknown }
}
