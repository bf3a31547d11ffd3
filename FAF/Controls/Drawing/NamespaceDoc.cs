namespace FAF.Controls.Drawing
{
    /// <summary>Keeps the namespace FAF.Controls.Drawing that screens and utilities import; it has no public members yet.</summary>
    internal static class NamespaceDoc
    {
    }
}
