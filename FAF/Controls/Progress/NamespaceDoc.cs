namespace FAF.Controls.Progress
{
    /// <summary>Keeps the namespace FAF.Controls.Progress that screens and utilities import; it has no public members yet.</summary>
    internal static class NamespaceDoc
    {
    }
}
