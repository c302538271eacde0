namespace LCD.Types
{
    /// <summary>
    /// Languages of the terminal messages. English comes first, so the default value is the
    /// language that LCDTypesErrors loads when no language is given.
    /// </summary>
    public enum LanguageIdentifier
    {
        English,
        Spanish
    }
}
