namespace FAF.Controls.Grid
{
    /// <summary>Keeps the namespace FAF.Controls.Grid that screens and utilities import; it has no public members yet.</summary>
    internal static class NamespaceDoc
    {
    }
}
