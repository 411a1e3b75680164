namespace cyraVel.Library
{
    /// <summary>
    /// Anx_InOut.I_O: inward or outward correspondence.
    /// </summary>
    public enum eInOut
    {
        IN = 1,
        OUT = 2
    }

    /// <summary>
    /// Anx_InOut.Rsponded_YN, with the values of UtilsMain.YesNoList that its grid column shows.
    /// </summary>
    public enum RspdnImg
    {
        NotResponded = 1,
        Responded = 2
    }
}
