using System;
using System.Diagnostics;
using System.Text;

namespace Garvolin
{
    public class Utils
    {
        // the client code that goes first to every GarvolinService call.
        public const String code = "garvolin-desktop";

        // the quotient rounded to digits, 0 where the divisor is 0.
        public static double divideForDisplay(double dividend, double divisor, int digits)
        {
            if (divisor == 0)
                return 0;
            return Math.Round(dividend / divisor, digits);
        }

        public static double percentageForDisplay(double part, double whole, int digits)
        {
            return divideForDisplay(part * 100, whole, digits);
        }

        public static String base64Encode(String text)
        {
            return Convert.ToBase64String(Encoding.UTF8.GetBytes(text));
        }

        // hands the url to the browser; where the system can't open a url itself (Mono on Linux), xdg-open does.
        public static void OpenUrl(String url)
        {
            try
            {
                Process.Start(url);
            }
            catch (Exception)
            {
                Process.Start("xdg-open", url);
            }
        }
    }
}
