/*
 * Declares a generic contract whose Clone method returns a value typed as T rather than object.
 */
namespace MethodExtensions
{
    public interface ICloneable<T>
    {
        T Clone();
    }
}
