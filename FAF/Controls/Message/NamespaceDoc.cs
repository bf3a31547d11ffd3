namespace FAF.Controls.Message
{
    /// <summary>Keeps the namespace FAF.Controls.Message that screens and utilities import; it has no public members yet.</summary>
    internal static class NamespaceDoc
    {
    }
}
