/*
 * Checks the language behaviour of LCDTypesErrors.GetErrorCode by running each batch of calls in a
 * new AppDomain, so every batch starts before any language is chosen. A callback stores its codes
 * with SetData, and InFreshDomain reads them back with GetData before unloading the domain.
 */
using System;
using LCD.Types;
using Xunit;

namespace LCD.Tests
{
    /// <summary>
    /// The phrase list is static and the first call fixes its language, so each test runs its
    /// calls in a fresh AppDomain and reads the codes back from it.
    /// </summary>
    public class LCDTypesErrorsTests
    {
        private static int[] InFreshDomain(CrossAppDomainDelegate calls)
        {
            AppDomain domain = AppDomain.CreateDomain("errors", null, AppDomain.CurrentDomain.SetupInformation);
            try
            {
                // DoCallBack takes a delegate with no result, so the codes come back as domain
                // data under the key "codes".
                domain.DoCallBack(calls);
                return (int[])domain.GetData("codes");
            }
            finally
            {
                AppDomain.Unload(domain);
            }
        }

        private static void EnglishCalls()
        {
            // English is fixed by the first call, so the later Spanish phrase gives 0, as does the
            // blank message.
            AppDomain.CurrentDomain.SetData("codes", new[]
            {
                LCDTypesErrors.GetErrorCode("  The card is locked: card locked "),
                LCDTypesErrors.GetErrorCode("Read error, remove the card"),
                LCDTypesErrors.GetErrorCode("   "),
                LCDTypesErrors.GetErrorCode(LanguageIdentifier.Spanish, "Tarjeta bloqueada"),
            });
        }

        private static void SpanishCalls()
        {
            // Spanish is fixed by the first call, so a later call without a language still matches
            // a Spanish phrase (2), while an English phrase gives 0.
            AppDomain.CurrentDomain.SetData("codes", new[]
            {
                LCDTypesErrors.GetErrorCode(LanguageIdentifier.Spanish, "Tarjeta bloqueada"),
                LCDTypesErrors.GetErrorCode(LanguageIdentifier.Spanish, "La sesión terminará en 10 segundos"),
                LCDTypesErrors.GetErrorCode("La tarjeta no esta activa"),
                LCDTypesErrors.GetErrorCode(LanguageIdentifier.English, "Card locked"),
            });
        }

        [Fact]
        public void EnglishIsTheDefaultLanguage()
        {
            Assert.Equal(new[] { 3, 1, 0, 0 }, InFreshDomain(EnglishCalls));
        }

        [Fact]
        public void TheFirstCallsLanguageHoldsForLaterCalls()
        {
            Assert.Equal(new[] { 3, 7, 2, 0 }, InFreshDomain(SpanishCalls));
        }
    }
}
