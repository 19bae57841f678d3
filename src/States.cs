namespace IDCardScanner
{
    /// <summary>
    /// A person's state: checked in or checked out.
    /// </summary>
    public static class States
    {
        public const string Vao = "Vào";
        public const string Ra = "Ra";
    }

    /// <summary>
    /// The date format the form shows.
    /// </summary>
    public static class Dates
    {
        public const string ddMMyyyy = "dd/MM/yyyy";
    }
}
