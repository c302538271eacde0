using System;
using System.Collections.Generic;

///-------------------------------------------------------------------------------------------------
/// <summary>   Lcd types. </summary>
///-------------------------------------------------------------------------------------------------

namespace LCD.Types
{
    ///-------------------------------------------------------------------------------------------------
    /// <summary>   LCD Types Errors. </summary>
    ///-------------------------------------------------------------------------------------------------

    public class LCDTypesErrors
    {
        #region ATTRUBUTES
        /// <summary>
        /// Shared by every caller and filled once, so all lookups use the phrases of a single
        /// language.
        /// </summary>
        private static Dictionary<Int32, string> _errorsList = new Dictionary<Int32,string>();
        /// <summary>
        /// Set only after Init has added the phrases; once true, no later call adds or replaces
        /// any.
        /// </summary>
        private static bool _initialized = false;
        #endregion

        #region CONSTRUCT
        public LCDTypesErrors() { }
        #endregion

        #region METHODS PRIVATE

        /// <summary>   Initialises the error list in English. </summary>
        private static void Init()
        {
            Init(LanguageIdentifier.English);
        }


        /// <summary>   Initialises the given language. </summary>
        ///
        /// <param name="language"> The language. </param>
        private static void Init(LanguageIdentifier language)
        {
            if (language == LanguageIdentifier.Spanish)
            {
                // Each phrase is a fragment, so one entry covers several longer messages that
                // contain it.
                _errorsList.Add(2, "LA TARJETA NO ES"); //LA TARJETA NO ES VALIDA.. LA TARJETA PERTENECE A OTRO SISTEMA.. LA TARJETA NO ESTA ACTIVA
                _errorsList.Add(3, "TARJETA BLOQUEADA"); 
                _errorsList.Add(4, "EN USO"); 
                _errorsList.Add(1, "ERROR DE LECTURA"); 
                _errorsList.Add(6, "RETIRE LA TARJETA");                
                _errorsList.Add(7, "LA SESIÓN TERMINARÁ");
                _errorsList.Add(8, "IMPORTE NO VÁLIDO");
            }
            else
            { 
                // Phrases are stored in upper case because each message is upper-cased before it
                // is compared.
                _errorsList.Add(2, "INVALID CARD"); //INVALID CARD, THE CARD IS NOT VALID, CARD ERROR, THE CARD IS NOT ACTIVE , THE CARD BELONG TO ANOTHER SYSTEM
                _errorsList.Add(3, "CARD LOCKED");
                _errorsList.Add(4, "IN USE");
                _errorsList.Add(1, "READ ERROR"); 
                _errorsList.Add(6, "REMOVE THE CARD");
                _errorsList.Add(7, "THE SESSION WILL END");
                _errorsList.Add(8, "INVALID AMOUNT");
            }
        }
        #endregion

        #region METHODS PUBLIC

        /// <summary>   Gets an error code. </summary>
        ///
        /// <param name="msg">  The message. </param>
        ///
        /// <returns>   The error code. </returns>
        public static Int32 GetErrorCode(String msg)
        {
            // The overload without a language fills the list with English phrases if it is called
            // first.
            if (!_initialized)
            {
                Init();
                _initialized = true;
            }

            Int32 code = 0;

            foreach (KeyValuePair<Int32, string> item in _errorsList)
            {
                // This is a substring test, so a phrase anywhere in the message counts. The first
                // phrase found ends the loop. A null msg throws here.
                if (msg.ToUpper().Trim().IndexOf(item.Value) > -1)
                {
                    code = item.Key;
                    break;
                }
            }

            return code;
        }


        /// <summary>   Gets an error code. </summary>
        ///
        /// <param name="language"> The language. </param>
        /// <param name="msg">  The message. </param>
        ///
        /// <returns>   The error code. </returns>
        public static Int32 GetErrorCode(LanguageIdentifier language, String msg)
        {
            // The language applies only when this is the first call of either overload; later
            // calls use the phrases already loaded.
            if (!_initialized)
            {
                Init(language);
                _initialized = true;
            }

            // Zero is returned when no phrase is found, and also when msg is empty or blank.
            Int32 code = 0;

            foreach (KeyValuePair<Int32, string> item in _errorsList)
            {
                if (msg.ToUpper().Trim().IndexOf(item.Value) > -1)
                {
                    code = item.Key;
                    break;
                }
            }

            return code;
        }
        #endregion
    }
}
