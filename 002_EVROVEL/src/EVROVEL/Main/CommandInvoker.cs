namespace EVROVEL.Main
{
    /// <summary>
    /// Runs the commands of the configuration window.
    /// </summary>
    public class CommandInvoker
    {
    }
}
