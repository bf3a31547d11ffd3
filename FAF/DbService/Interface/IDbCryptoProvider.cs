namespace FAF.DbService.Interface
{
    /// <summary>
    /// Encrypts and decrypts values kept in settings and the database.
    /// </summary>
    public interface IDbCryptoProvider
    {
        string EncryptString(string szIn);
        string DecryptString(string szIn);
    }
}
