namespace FAF.Screen.Base.IPCInterface
{
    /// <summary>Keeps the namespace FAF.Screen.Base.IPCInterface that screens import; it has no public members yet.</summary>
    internal static class NamespaceDoc
    {
    }
}
