/*
 * Turns up to three command-line arguments into five values for the Form1 constructor. Arguments
 * that are missing leave empty strings and heslo true.
 */
using System;
using System.Windows.Forms;

namespace web_sluzba
{
    static class Program
    {
        /// <summary>
        /// Hlavní vstupní bod aplikace.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            
            string param = "";
            string param2 = "";
            bool heslo = true;
            string vyber = "";
            string zobraz = "";
            if (args.Length > 0)
            {
                param = args[0].ToUpper();
                // A bare name such as "data.npl" becomes "FILE=DATA.NPL". The match must be past
                // index 0, so ".npl" alone stays unprefixed.
                if (param.IndexOf("FILE=") == -1 && param.ToLower().IndexOf(".npl")>0)
                    param = "FILE=" + param;
                if (args.Length > 1)
                    param2 = args[1];
                if (args.Length == 3)
                {
                    // With three arguments the second is not kept. It only turns heslo off when it
                    // is "-", and the third goes to vyber.
                    param2 = "";

                    if (args[1] == "-")
                        heslo = false;
                    vyber = args[2];
                }
                if (args.Length == 2)
                {
                    if (args[0].ToUpper().IndexOf("FILE=") == 0)
                    {
                       // Needs the first argument to start with FILE= and the second to contain
                       // "@" after its first character. Only then is zobraz set.
                       if (args[1].IndexOf("@") > 0)
                       {
                          zobraz = args[1];
                          param = args[0].ToUpper();
                       }
                    }
                }
            }
            Application.Run(new Form1(param, param2, heslo, vyber, zobraz));
        }
    }
}
