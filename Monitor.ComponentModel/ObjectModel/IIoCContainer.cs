namespace Monitor.ComponentModel.ObjectModel
{
    /// <summary>
    /// The inversion-of-control container: registers components and resolves them by type or by name.
    /// </summary>
    public interface IIoCContainer
    {
        void Register<TService, TImplementation>()
            where TService : class
            where TImplementation : class, TService;

        bool IsRegistered<T>();

        bool IsRegistered(string componentName);

        T Resolve<T>();

        T Resolve<T>(string componentName);
    }
}
