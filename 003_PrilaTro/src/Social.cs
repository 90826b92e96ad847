namespace PrilaTro
{
    /// <summary>
    /// AldezoWebsite is 0, and the others count up in order. Add new links at the end so existing
    /// values stay the same.
    /// </summary>
    public enum ExternalLinks
    {
        AldezoWebsite = 0,
        DevicePal = AldezoWebsite,
        AldezoFacebook,
        AldezoFacebookInNativeApp,
        MoreGames,
        HiraganaPixelParty,
        Nuclien,
        SpaceLift,
        AtomicTestPilot,
        NuclienRush,
        MiniSpaceWar,
        TinyDiceDungeon,
        KongregateGames
    }

    /// <summary>
    /// As a struct with two string fields, a default FacebookFriend has both Name and FacebookID
    /// null.
    /// </summary>
    public struct FacebookFriend
    {
        public string Name;
        public string FacebookID;
    }

    /// <summary>
    /// Invite_Army is 0 and therefore the default value of this type.
    /// </summary>
    public enum RequestType
    {
        Invite_Army = 0,
        Set_Army,
        Reward_Army,
        ARMY_REQUEST,
        INVITE_TO_PLAY
    }

    /// <summary>
    /// The single string argument carries the request's input. This declaration does not fix its
    /// format.
    /// </summary>
    public delegate void ServerRequestDelegate(string input);
}
