/*
 * Provides a line-per-call text log and a reversible string cipher for the library. Koder logs its
 * own failures through Logger, then returns them as strings that start with ERR: instead of
 * throwing. GenerateStreamFromString turns text into a readable stream, and SecSigner uses it to
 * feed XML to its parser.
 */
using System;
using System.Text;
using System.IO;



namespace cepiklib {
  public static class Logger{
    public static void Error(string  message, string module){
      WriteEntry(message,"ERROR",module);
    }
    public static void Error(Exception ex, string module){
      WriteEntry(ex.Message,"ERROR",module);
    }
    public static void Warning(string  message, string module){
         WriteEntry(message,"Warning",module);
    }
    public static void Info(string message,string module){
       WriteEntry(message,"INFO",module);
    }

    /// <summary>
    /// Each entry holds four comma-separated fields: timestamp, level, module and message. The file
    /// named by Konfiguracja.LogFile is appended to on every call.
    /// </summary>
    private static void WriteEntry( String message, String type, String module ){  
      string log =  Konfiguracja.LogFile;
      System.IO.File.AppendAllText( log, string.Format (
        "{0},{1},{2},{3}"+Environment.NewLine,
        DateTime.Now.ToString( "yyyy-MM-dd HH:mm:ss" ), type, module, message) );
    }
    public static Stream GenerateStreamFromString(string s)
    {
      MemoryStream stream = new MemoryStream();
      StreamWriter writer = new StreamWriter(stream);
      writer.Write(s);
      writer.Flush();
      // Rewinding is needed because writing leaves the position at the end, so a reader would see
      // nothing. The writer is not disposed because disposing it would close the returned stream;
      // its default UTF-8 encoding matches what SecSigner declares when parsing.
      stream.Position = 0;
      return stream;
    }
  }

  public static class Koder
  {
    private const string _key = "KODER_KEY_PLACEHOLDER";

    public static string Encrypt(string strToEncrypt){
      try
      {
        return Encrypt(strToEncrypt,_key);
      }catch (Exception ex){
        Logger.Error(ex,"Encrypt 1");
        return "ERR:" + ex.Message ;
      }
    }
    public static string Decrypt(string strEncrypted){
     try{
      return Decrypt(strEncrypted,_key);
     }catch (Exception ex){
        Logger.Error(ex,"Decrypt 1");
        return "ERR:" + ex.Message ;
      }
    }
    
    /// <summary>
    /// The MD5 digest of the key string is used as the 16-byte Triple DES key. With 8-byte blocks
    /// and default padding, an 11-character input becomes 16 cipher bytes, or 24 Base64 characters.
    /// </summary>
    public static string Encrypt(string strToEncrypt, string strKey)
    {
      try
      {
        System.Security.Cryptography.TripleDESCryptoServiceProvider objDESCrypto =new      System.Security.Cryptography.TripleDESCryptoServiceProvider();
        System.Security.Cryptography.MD5CryptoServiceProvider objHashMD5 = new  System.Security.Cryptography.MD5CryptoServiceProvider();
        byte[] byteHash, byteBuff;
        byteHash = objHashMD5.ComputeHash(System.Text.ASCIIEncoding.ASCII.GetBytes(strKey));
       objHashMD5 = null;
       objDESCrypto.Key = byteHash;
       objDESCrypto.Mode = System.Security.Cryptography.CipherMode.ECB;
       byteBuff = System.Text.ASCIIEncoding.ASCII.GetBytes(strToEncrypt);
        return Convert.ToBase64String(objDESCrypto.CreateEncryptor().TransformFinalBlock(byteBuff, 0, byteBuff.Length));
      } catch(Exception ex) {
        Logger.Error(ex, "Encrypt 2");
        return "ERR:" + ex.Message;
      }
    }

    /// <summary>
    /// Only the same key string reverses Encrypt, since the key is rebuilt from the same hash. Bad
    /// Base64 or a padding error, which a wrong key usually causes, ends in the catch and yields an
    /// ERR: string.
    /// </summary>
    public static string Decrypt(string strEncrypted, string strKey)
    {
      try
      {
        System.Security.Cryptography.TripleDESCryptoServiceProvider objDESCrypto = new      System.Security.Cryptography.TripleDESCryptoServiceProvider();
        System.Security.Cryptography.MD5CryptoServiceProvider objHashMD5 = new System.Security.Cryptography.MD5CryptoServiceProvider();

        byte[] byteHash, byteBuff;
        byteHash = objHashMD5.ComputeHash(System.Text.ASCIIEncoding.ASCII.GetBytes(strKey));
        objHashMD5 = null;
        objDESCrypto.Key = byteHash;
        objDESCrypto.Mode = System.Security.Cryptography.CipherMode.ECB;
        byteBuff = Convert.FromBase64String(strEncrypted);
        string strDecrypted = System.Text.ASCIIEncoding.ASCII.GetString(objDESCrypto.CreateDecryptor().TransformFinalBlock(byteBuff, 0, byteBuff.Length));
        objDESCrypto = null;
        return strDecrypted;
      }catch(Exception ex)      {
        Logger.Error(ex, "Decrypt 2");
        return "ERR:" + ex.Message;
      }
    }
  }
}
