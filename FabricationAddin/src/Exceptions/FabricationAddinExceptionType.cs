/*
 * Names three kinds of add-in failure: loading, execution and unknown.
 */
namespace FabricationAddin.Exceptions
{
    public enum FabricationAddinExceptionType
    {
        Loading,
        Execute,
        Unknown
    }
}
