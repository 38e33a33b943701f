/*
 * Lists the precompiled recipe assemblies for indexes 0 through 11. Two providers map that list to
 * client or server assembly file names.
 */
namespace Monitor.ComponentModel;

public static class PreCompiledFileNamesProvider
{
    private const int assemblyCount = 12;

    public static PreCompiledRecipeAssembly[] PreCompiledAssemblies
    {
        get
        {
            // Each read builds a new array, so a caller that changes it does not affect other
            // callers.
            var recipeAssemblies = new PreCompiledRecipeAssembly[assemblyCount];
            for (var i = 0; i < assemblyCount; i++)
            {
                recipeAssemblies[i] = new PreCompiledRecipeAssembly(i);
            }
            return recipeAssemblies;
        }
    }
}

public class ClientPreCompiledFileNamesProvider : IPreCompiledFileNamesProvider
{
    /// <summary>
    /// Order follows the index, so the client and server lists put the same assembly in the same
    /// position.
    /// </summary>
    public string[] PreCompiledFileNames => PreCompiledFileNamesProvider.PreCompiledAssemblies.Select(x => x.ClientAssemblyFileName).ToArray();
}

public class ServerPreCompiledFileNamesProvider : IPreCompiledFileNamesProvider
{
    public string[] PreCompiledFileNames => PreCompiledFileNamesProvider.PreCompiledAssemblies.Select(x => x.ServerAssemblyFileName).ToArray();
}
