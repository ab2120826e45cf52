/*
 * Checks that a connection string's password is stored encrypted and that decrypting gives back
 * the exact string. It covers both a password already in the string and a new one added to a
 * string that has none.
 */
using BelviFen.Global.Utilities;
using NUnit.Framework;

namespace BelviFen.Tests
{
    [TestFixture]
    public class DBConfigTests
    {
        [Test]
        public void PasswordIsStoredEncryptedAndReadBack()
        {
            string plain = "Server=localhost;Port=5432;Database=belvifen;User Id=postgres;Password=s3cret;";
            // With null as the new password, the password already in the string is the one
            // encrypted, as the exact round trip below shows.
            string stored = DBConfig.ConnectionStringWithEncryptedPassword(plain, null);
            Assert.That(stored, Does.Not.Contain("s3cret"));
            Assert.That(DBConfig.ConnectionStringWithDecryptedPassword(stored), Is.EqualTo(plain));
        }

        [Test]
        public void NewPasswordIsAppendedWhenTheStringHasNone()
        {
            // The string has no Password key, so the supplied one is appended after a semicolon
            // separator.
            string stored = DBConfig.ConnectionStringWithEncryptedPassword("Server=localhost;Database=belvifen", "pw");
            Assert.That(DBConfig.ConnectionStringWithDecryptedPassword(stored), Is.EqualTo("Server=localhost;Database=belvifen;Password=pw"));
        }
    }
}
