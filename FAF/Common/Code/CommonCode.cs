namespace FAF.Common.Code
{
    /// <summary>
    /// The base of a product's code class: the product derives its own code tables from it as
    /// nested classes, and may replace a table of the same name (declared with new).
    /// </summary>
    public class CommonCode
    {
        /// <summary>
        /// ERP link codes; a product declares its own ERP table, which hides this one.
        /// </summary>
        public static class ERP
        {
        }
    }
}
