namespace FAF.Common.Extensions
{
    // Keeps the namespace that the product's files import; the framework has no members here
    // that they call.
    internal static class ExtensionsNamespace
    {
    }
}
