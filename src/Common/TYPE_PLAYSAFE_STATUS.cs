namespace LCD.Common
{
    /// <summary>
    /// PlaySafe states that LCD_PLAYSAFE holds images for; values start at 1, so zero matches no
    /// state.
    /// </summary>
    public enum TYPE_PLAYSAFE_STATUS
    {
        ENABLED = 1,
        DISABLED = 2,
        PENDING_CLEANING = 3
    }
}
