/*
 * Wraps TripleDES encryption with Base64 text output in three uses: layered encryption of strings
 * and passwords under Key128, decryption that runs only when the caller passes the value of
 * AuthCode, and derivation of a dashed 16-character registration code from a product code, license
 * type and validity. Keys pass through _FixLength, which pads short keys with Key128 and cuts long
 * ones. Ciphertext only decrypts with the matching method and the same number of layers.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace AldeLix {
  public class ODSCrypt {

    private const int PasswordDepth = 3;
    private const int MaxDepth = 6;
    /// <summary>
    /// Decryption returns text only when the caller's key equals this value; the data itself is
    /// always decrypted under Key128.
    /// </summary>
    private static readonly string AuthCode = "AUTH_CODE_PLACEHOLDER";
    /// <summary>
    /// Key for every plain string layer, and the filler _FixLength appends to short keys and codes.
    /// </summary>
    private static readonly string Key128 = "KEY128_PLACEHOLDER_VALUE";
    
    public static string EncryptedPassword(string UncryptedPassword) {
      return EncryptedString(UncryptedPassword, PasswordDepth);
    }

    public static string DecryptedPassword(string EncryptedPassword, string Key) {
      if (Key == AuthCode) {
        return DecryptedString(EncryptedPassword, Key, PasswordDepth);
      } else {
        return null;
      }

    }

    public static string EncryptedString(string UncryptedString) {
      string Result = UncryptedString;

      try {
        // Two layers under Key128, matching the two that DecryptedString(string, string) removes.
        for (int s = 1; s >= 0; s--) {
          Result = _EncryptString(Result, Key128);
        }
      } catch (Exception ex) {
        // A failure returns the message text in place of ciphertext, so callers get a string
        // either way.
        Result = "Error: " + ex.Message;
      }

      return Result;
    }

    /// <summary>
    /// Encrypt String
    /// </summary>
    /// <param name="UncryptedString">String to Encrypt</param>
    /// <param name="Depth">Crypt-Depth</param>
    public static string EncryptedString(string UncryptedString, int Depth) {
      string Result = UncryptedString;

      try {
        // Depth above 6 is cut to 6, and zero or less leaves the input unchanged; depth 9 gives
        // six layers, which any decrypt depth of 6 or more undoes.
        if (Depth > MaxDepth) Depth = MaxDepth;
        for (int s = 0; s < Depth; s++) {
         Result  = _EncryptString(Result, Key128);
        }
      } catch(Exception ex) {
        Result = "Error: " + ex.Message;
      }

      return Result;
    }

    /// <summary>
    /// Decrypt String
    /// </summary>
    /// <param name="EncryptedString">String to decrypt</param>
    /// <param name="Key">Crypt-Key</param>
    public static string DecryptedString(string EncryptedString, string Key) {
      string Result = EncryptedString;

      try {
        if (Key == AuthCode) {
          for (int s = 1; s >= 0; s--) {
            Result = _DecryptString(Result, Key128);
          }
        } else {
          Result = null;
        }
      } catch (Exception) {
        // Not a string that this encrypted: no text comes out, as with a wrong key.
        Result = null;
      }
      return Result;
    }

    /// <summary>
    /// Decrypt String
    /// </summary>
    /// <param name="EncryptedString">String to Decrypt</param>
    public static string DecryptedString(string EncryptedString, string Key, int Depth) {
      string Result = EncryptedString;
      try {
        if (Key == AuthCode) {
          if (Depth > MaxDepth) Depth = MaxDepth;
          // Runs the clamped depth number of times, so decryption must be given the depth used to
          // encrypt.
          for (int s = Depth - 1; s >= 0; s--) {
            Result = _DecryptString(Result, Key128);
          }
          return Result;
        } else {
          Result = null;
        }
      } catch (Exception) {
        // Not a string that this encrypted: no text comes out, as with a wrong key.
        Result = null;
      }
      return Result;
    }

    /// <summary>
    /// Generiert den RegCode
    /// </summary>
    /// <param name="ProductCode">ProduktKey XXXX-XXXX-XXXX-XXXX</param>
    /// <param name="LicenseType">Art der Lizenz</param>
    /// <param name="ValidUntil">Laufzeit</param>
    /// <returns>Registrierungscode XXXX-XXXX-XXXX-XXXX</returns>
    public static string GenRegCode(string ProductCode, string LicenseType, string ValidUntil) {
      string sRegCode;
      try {
        // Only the dashed form XXXX-XXXX-XXXX-XXXX, 19 characters, is accepted.
        if ((ProductCode == null) ||
                    (ProductCode.Length != 19) ||
                    (string.IsNullOrEmpty(LicenseType)) ||
                    (string.IsNullOrEmpty(ValidUntil))) {
          return "";
        }

        ProductCode = ProductCode.Replace("-", "");
        string sCryptKey = _GetCryptKey(ProductCode, LicenseType, ValidUntil);

        // The result is already lowercase and at most 50 characters.
        sRegCode = StrongCryptString("RegCode", sCryptKey, ProductCode, LicenseType, ValidUntil);

        // Strips the Base64 symbols so the code holds only lowercase letters and digits.
        sRegCode = sRegCode.Replace("+", "");
        sRegCode = sRegCode.Replace("/", "");
        sRegCode = sRegCode.Replace("=", "");

        // Shorter results are padded from Key128; if fewer than 12 characters remain, Insert
        // throws and the catch returns an empty string.
        sRegCode = _FixLength(sRegCode, 16);
        // Inserting from the right keeps earlier positions valid: abcdefghijklmnop becomes
        // abcd-efgh-ijkl-mnop.
        sRegCode = sRegCode.Insert(12, "-");
        sRegCode = sRegCode.Insert(8, "-");
        sRegCode = sRegCode.Insert(4, "-");


      } catch {
        sRegCode = "";
      }

      return sRegCode;
    }

    public static string StrongCryptString(string Item, string UncryptedString, string ProductCode, string LicenseType, string ValidUntil) {
      if (UncryptedString == null) return "";
      // Each key is built from the previous one, so all three depend on the product code and
      // ValidUntil, and the third also on LicenseType.
      string sKeyPC1 = _FixLength(ProductCode.Replace("-", ""), 16);
      string sKeyPC2 = _FixLength(_EncryptString(ValidUntil, sKeyPC1), 16);
      string sKeyPC3 = _EncryptString(LicenseType, sKeyPC2);
      sKeyPC3 = _FixLength(_EncryptString(sKeyPC3, sKeyPC2), 16);

      UncryptedString = Item + UncryptedString;

      UncryptedString = _EncryptString(UncryptedString, sKeyPC1);
      UncryptedString = _EncryptString(UncryptedString, sKeyPC2);
      UncryptedString = _EncryptString(UncryptedString, sKeyPC3);


      UncryptedString = UncryptedString.Replace("|", "#");


      // Lowercasing and truncation mean the result cannot be decrypted again; the same inputs
      // always give the same string.
      return _FixLength(UncryptedString.ToLower(), 50);
    }


    private static string _GetCryptKey(string ProductCode, string LicenseType, string ValidUntil) {
      return ProductCode + LicenseType + ValidUntil;

    }

    private static string _EncryptString(string Input, string Key) {
      // The string is cut or padded to 16 characters before its UTF-8 bytes become the TripleDES
      // key.
      Key = _FixLength(Key, 16);

      byte[] inputArray = System.Text.Encoding.UTF8.GetBytes(Input);
      TripleDESCryptoServiceProvider tripleDES = new TripleDESCryptoServiceProvider() {
        Key = System.Text.Encoding.UTF8.GetBytes(Key),
        Mode = CipherMode.ECB,
        Padding = PaddingMode.PKCS7
      };
      byte[] resultArray = tripleDES.CreateEncryptor().TransformFinalBlock(inputArray, 0, inputArray.Length);

      tripleDES.Clear();

      // Base64 keeps the ciphertext as text, so layers can be stacked.
      return Convert.ToBase64String(resultArray, 0, resultArray.Length);
    }

    private static string _DecryptString(string Input, string Key) {
      Key = _FixLength(Key, 16);

      byte[] inputArray = Convert.FromBase64String(Input);
      TripleDESCryptoServiceProvider tripleDES = new TripleDESCryptoServiceProvider() {
        Key = System.Text.Encoding.UTF8.GetBytes(Key),
        Mode = CipherMode.ECB,
        Padding = PaddingMode.PKCS7
      };
      byte[] resultArray = tripleDES.CreateDecryptor().TransformFinalBlock(inputArray, 0, inputArray.Length);

      tripleDES.Clear();

      return System.Text.Encoding.UTF8.GetString(resultArray);
    }

    /// <summary>
    /// Appends Key128, then cuts to Length or the whole string if shorter; a 20-character input
    /// with Length 16 keeps its first 16 characters and uses no Key128.
    /// </summary>
    private static string _FixLength(string Key, int Length) {

      Key = Key + Key128;
      if (Key.Length < Length) Length = Key.Length;
      Key = Key.Substring(0, Length);
      return Key;
    }
  }
}
