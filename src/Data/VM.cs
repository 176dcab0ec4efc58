namespace WpfApplication1.Data
{
    /// <summary>
    /// The main window's DataContext.
    /// </summary>
    public class VM
    {
    }
}
