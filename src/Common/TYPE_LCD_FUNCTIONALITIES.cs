/*
 * Numbers the features an LCD can offer with explicit values starting at 1, so the default zero
 * matches no named feature.
 */
namespace LCD.Common
{
    public enum TYPE_LCD_FUNCTIONALITIES
    {
        ACCOUNT_INFO = 1,
        RAFFLES = 2,
        PROMOTIONS = 3,
        JACKPOT = 4,
        LOYALTY_CLUB = 5,
        EXCHANGES = 6,
        NOTIFY_JACKPOT = 7,
        GAMEGATEWAY = 8,
        FB = 9,
        BONUSING_GAMES = 10,
        EDRAWINGS = 11,
        SHOW_VIDEO = 12,
        CUSTOM_APPLICATION = 13
    }
}
