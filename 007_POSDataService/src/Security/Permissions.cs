namespace POS.Security
{
    /// <summary>Rights asked for by name for particular actions.</summary>
    public static class Permissions
    {
        public static class ContactOption
        {
            public const AccessRight AddingOfNew = AccessRight.Add;
        }
    }
}
