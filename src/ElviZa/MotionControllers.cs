namespace ElviZa
{
    /// <summary>
    /// The G180 gateway's modes, as GateForm's mode buttons number them (Tag 1, 2, 3).
    /// </summary>
    public enum MotionControllers : byte
    {
        STOP = 1,
        INITIAL = 2,
        RUNNING = 3
    }

    /// <summary>
    /// Result codes of the G180's configuration calls.
    /// </summary>
    public enum MotionErrors : byte
    {
        SUCCESS = 0
    }
}
