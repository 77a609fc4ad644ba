namespace PC
{
    /// <summary>
    /// The game system that Form1 calculates a pointer for. GB comes first, so that it is the
    /// default while the window opens with GB/C checked.
    /// </summary>
    public enum MODE
    {
        GB,
        GBA,
        NES,
        SNESLo,
        SNESHi
    }
}
