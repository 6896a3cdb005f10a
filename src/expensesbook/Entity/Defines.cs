namespace expensesbook.Entity
{
    /// <summary>
    /// Holds constant values shared across the application.
    /// </summary>
    public class Defines
    {
        public const string S_EMPTY_STR = "";
    }
}
