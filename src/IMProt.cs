/*
 * Declares a contract whose implementers supply ReadValue and WriteValue, both taking no arguments
 * and returning strings.
 */
namespace RENSABEX
{
    public interface IMProt
    {
        string ReadValue();
        string WriteValue();
    }
}
