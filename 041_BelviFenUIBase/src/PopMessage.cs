namespace BelviFen.UI.Base.PopMessage
{
    /// <summary>
    /// Adds a line to the main window's pop-up message list (terminal 0 with finished ends the run).
    /// </summary>
    public delegate void AddItemsToPopWindow(string message, int terminal_id, bool finished);

    /// <summary>
    /// Sets how many steps a report's progress bar has.
    /// </summary>
    public delegate void SetProgressBarMaxValue(int maxValue);

    /// <summary>
    /// Moves a report's progress bar one step.
    /// </summary>
    public delegate void ProgressBarIncrement();
}
