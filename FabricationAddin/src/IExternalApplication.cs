namespace FabricationAddin
{
    /// <summary>
    /// The contract an add-in class implements; AddinApplication finds it by name and calls
    /// Execute, then Terminate.
    /// </summary>
    public interface IExternalApplication
    {
        void Execute();

        void Terminate();
    }
}
