/*
 * Creates a DotnetVersionInspector per call, combining the registry-key factory fixed at
 * construction with the logger passed to that call.
 */
namespace Monitor.ComponentModel.Utils.Logging
{
    public class DotnetVersionInspectorFactory: IDotnetVersionInspectorFactory
    {
        private readonly IRegistryKeyWrapperFactory registryKeyWrapperFactory;

        public DotnetVersionInspectorFactory(IRegistryKeyWrapperFactory registryKeyWrapperFactory)
        {
            this.registryKeyWrapperFactory = registryKeyWrapperFactory;
        }

        public IDotnetVersionInspector Create(ISimpleFileLogger simpleFileLogger)
        {
            return new DotnetVersionInspector(registryKeyWrapperFactory, simpleFileLogger);
        }
    }
}
