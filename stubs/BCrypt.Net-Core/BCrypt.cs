// Stand-in for BCrypt.Net-Core: BCrypt.Net.BCrypt with SaltRevision, hashing with BCrypt.Net-Next.
extern alias next;

using NextBCrypt = next::BCrypt.Net.BCrypt;

namespace BCrypt.Net
{
    /// <summary>
    /// The minor version written into the hash ("$2a$", "$2b$" ...).
    /// </summary>
    public enum SaltRevision
    {
        Revision2,
        Revision2A,
        Revision2B,
        Revision2X,
        Revision2Y
    }

    public static class BCrypt
    {
        // BCrypt.Net-Core's default work factor.
        private const int DefaultWorkFactor = 10;

        public static string HashPassword(string input, SaltRevision saltRevision)
        {
            return NextBCrypt.HashPassword(input, NextBCrypt.GenerateSalt(DefaultWorkFactor, MinorRevision(saltRevision)));
        }

        public static bool Verify(string text, string hash)
        {
            return NextBCrypt.Verify(text, hash);
        }

        private static char MinorRevision(SaltRevision saltRevision) => saltRevision switch
        {
            SaltRevision.Revision2B => 'b',
            SaltRevision.Revision2X => 'x',
            SaltRevision.Revision2Y => 'y',
            _ => 'a'
        };
    }
}
