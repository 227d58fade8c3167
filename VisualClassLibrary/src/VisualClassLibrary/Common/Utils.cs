/*
 * Parses decimal text written with a dot or a comma as separator, returning 0 for "NA", null,
 * empty or unparsable input; the extension overload wraps it with a fallback value.
 */
using System;
using System.Globalization;

namespace Sofia.VisualClassLibrary.Common
{
    public static class Utils
    {
        public static double ConvertToDouble(string Text)
        {
            string sText;
            double d;

            if (Text != "NA" && !String.IsNullOrEmpty(Text))
            {
                // Dots become commas so the Spanish culture, whose decimal separator is the comma,
                // reads both forms: "3.5" and "3,5" both give 3.5.
                sText = Text.Replace(".", ",");
                try
                {
                    d = Convert.ToDouble(sText, System.Globalization.CultureInfo.CreateSpecificCulture("es"));
                }
                catch { d = 0; }
            }
            else
            {
                return 0;
            }

            return d;
        }

        public static double ConvertToDouble(this string Text, double Default)
        {
            double d = 0;
            try
            {
                d = ConvertToDouble(Text);
            }
            catch (Exception)
            {
                d = Default;
            }

            return d;
        }
    }
}
