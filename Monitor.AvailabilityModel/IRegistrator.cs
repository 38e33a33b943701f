namespace Monitor.Ioc
{
    /// <summary>
    /// The container of the program that hosts this library; it hands itself in to register the library's services.
    /// </summary>
    public interface IRegistrator
    {
        void RegisterSingleton<TService, TImpl>() where TService : class where TImpl : class, TService;
    }
}
