using System.Threading;

namespace web_sluzba.Tridy
{
    public static class Retezec
    {
        /// <summary>
        /// The Czech text when the UI culture of the current thread is Czech, else the English one.
        /// </summary>
        public static string txt(string cz, string en)
        {
            return Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName == "cs" ? cz : en;
        }
    }
}
