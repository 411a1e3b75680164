namespace cyraVel.Library
{
    public static class AppConstants
    {
        /// <summary>
        /// The help page a parameter row points to (Parameter.PgHelp).
        /// </summary>
        public const string PageId_SalaryHra = "SalaryHra";
    }
}
