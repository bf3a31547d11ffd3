/*
 * Builds a per-culture lookup table from an XML resource and uses it to replace text in single
 * strings or in chosen DataTable columns. InitializeDictionary fills the shared static GD_DIC, and
 * both Convert overloads read it. It therefore has to run at least once before any Convert call,
 * except when the active culture is Korean, where Convert returns early without touching the
 * table.
 */
using FAF.Common;
using FAF.Common.Data;
using FAF.Common.Localization;
using System;
using System.Collections;
using System.Diagnostics;
using System.Resources;
using System.Xml;
using System.Data;

namespace DRADEREX.Common.MultiResources
{
  public static class LocalizerHelper
  {
    public static bool Register()
    {
      Localizer.RegisterResourceClass(typeof(ResLib));
      return true;
    }

    private static GeneralDictionary GD_DIC { get; set; }

    /// <summary>
    /// Returns 0 on success and -90 if loading or parsing throws, after tracing the exception.
    /// Existing entries are kept and overwritten key by key, so a key that the new culture lacks
    /// keeps its earlier value.
    /// </summary>
    public static int InitializeDictionary()
    {
      try
      {
        XmlDocument doc = null;
        XmlNodeList keys, vals;
        XmlNode Root;
        string keyValue, valueStr;

        string szCultureCode = Localizer.ActiveCultureInfo.Name;

        if (GD_DIC == null)
        {
          GD_DIC = new GeneralDictionary();
        }


        doc = new XmlDocument();

        doc.LoadXml(ResLocalizer.LocalizerDictionary);
        Root = doc.DocumentElement;
        // Every data element anywhere in the document is a key. For a data element with value X
        // and a child named like the active culture (compared case-insensitively) with value Y,
        // the table maps X to Y, and a later match for the same key wins.
        keys = Root.SelectNodes("//data");

        foreach (XmlNode key in keys)
        {
          if (key.Attributes["value"] == null)
            continue;

          keyValue = key.Attributes["value"].Value;

          vals = key.ChildNodes;
          foreach (XmlNode val in vals)
          {
            if (String.Compare(val.Name, szCultureCode, true) != 0)
              continue;

            if (val.Attributes["value"] == null)
              continue;

            valueStr = val.Attributes["value"].Value;

            GD_DIC[keyValue] = valueStr;
          }
        }
        return 0;
      }
      catch (Exception ex)
      {
        System.Diagnostics.Trace.WriteLine(ex.ToString());
        return -90;
      }
    }

    private static void OnCultureInfoChanged(CultureInfoChangedEventArgs e)
    {
      LocalizerHelper.InitializeDictionary();
    }

    public static void Convert(DataTable dt, string szCol)
    {
      Convert(dt, new string[] { szCol });
    }

    public static void Convert(DataTable dt, string[] arCols)
    {
      if (Localizer.ActiveCultureInfo.Name == Localizer.CultureCode.Korean)
        return;

      if (dt == null || arCols == null)
        return;

      ArrayList Cols = new ArrayList();

      // Names the table lacks are dropped so row indexing cannot fail on them; if none remain,
      // nothing is converted.
      foreach (string s in arCols)
      {
        if (dt.Columns.Contains(s))
          Cols.Add(s);
      }

      if (!(Cols.Count > 0))
        return;

      foreach (DataRow dr in dt.Rows)
      {
        string szNew;

        foreach (string s in Cols)
        {
          // A DBNull cell becomes an empty-string key. A null or empty lookup result leaves the
          // cell unchanged.
          szNew = GD_DIC.ValueString(dr[s].ToString());

          if (!string.IsNullOrEmpty(szNew))
            dr[s] = szNew;
        }
      }
    }

    public static string Convert(string szKey)
    {
      if (Localizer.ActiveCultureInfo.Name == Localizer.CultureCode.Korean)
        return szKey;

      string szNew = GD_DIC.ValueString(szKey);

      if (!string.IsNullOrEmpty(szNew))
        return szNew;
      else
        return szKey;
    }
  }
}
