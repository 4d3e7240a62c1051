/*
 * Holds two shared strings, a salt and a database key, as static readonly fields for use elsewhere
 * in the program.
 */
namespace IxriLor
{
    /// <summary>
    /// Provides global Keyswords (e.g. DB keys). This file should be excempt from versioning and encrypted.
    /// </summary>
    public static class Keywords
    {
        public static readonly string Salt = "<SALT>";
        public static readonly string DBKey = "<DB_KEY>";
    }
}
