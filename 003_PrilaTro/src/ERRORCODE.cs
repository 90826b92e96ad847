namespace PrilaTro
{
    /// <summary>
    /// Outcome of a hero party table read. The values are the ones the callers compare with:
    /// 0 is success and 1 failure, like the 0/1 that the PlayerDataClient calls return, and 2 means
    /// no row was found.
    /// </summary>
    public enum ERRORCODE
    {
        SUCCESS = 0,
        FAILED = 1,
        NOT_FOUND = 2,
    }
}
