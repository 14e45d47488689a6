namespace elmeTia
{
    /// <summary>
    /// Program InsERT, w którego bazie pracuje program.
    /// </summary>
    public enum InsertSystem
    {
        GT,
        GTNavireo
    }
}
