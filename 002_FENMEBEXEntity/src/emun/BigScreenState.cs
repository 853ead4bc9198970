namespace FENMEBEX.Entity.emun
{
    /// <summary>
    /// Run state of a wall (Screen.State).
    /// </summary>
    public enum BigScreenState
    {
        Stop
    }
}
