/*
 * Date display formats 0 to 12; NotInitialized is 0, so an unset field of this type holds it.
 */
namespace Monitor.ComponentModel
{
    public enum DateDisplayFormat
    {
        NotInitialized = 0,
        YYWW = 1,
	    YYWWD = 2,
	    Date = 3,
	    YYMM = 4,
        YYQW = 5,
        YY = 6,
        YYYYQW = 7,
        KV = 8,
        YYYYWW = 9,
        YYYYWWD = 10,
        YYYYMM = 11,
        YYYY = 12
    }
}
