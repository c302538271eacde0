using System;
using LCD.Types;

///-------------------------------------------------------------------------------------------------
/// <summary>   Example of the error-code lookup. </summary>
///-------------------------------------------------------------------------------------------------

namespace LCD.Example
{
    public class Program
    {
        /// <summary>
        /// Takes the language as LanguageIdentifier names it, then terminal messages, and prints
        /// each message's error code, a tab and the message.
        /// </summary>
        public static void Main(string[] args)
        {
            LanguageIdentifier language = (LanguageIdentifier)Enum.Parse(typeof(LanguageIdentifier), args[0]);

            for (int i = 1; i < args.Length; i++)
            {
                Console.WriteLine("{0}\t{1}", LCDTypesErrors.GetErrorCode(language, args[i]), args[i]);
            }
        }
    }
}
