using Microsoft.Win32;
using System;

namespace ZenvaVex
{
    /// <summary>
    /// Keeps values in the registry under Software\ZenvaVex\&lt;section&gt;, the key as the value's name.
    /// </summary>
    public class edtRegistryD
    {
        private const string mcst_strRootKey = @"Software\ZenvaVex\";

        /// <summary>
        /// Returns the value saved under the section and key, "" when none is saved.
        /// </summary>
        public string gfnc_strRegistry(string strSection, string strKey, bool blnLocalMachine)
        {
            using (var objKey = (blnLocalMachine ? Registry.LocalMachine : Registry.CurrentUser).OpenSubKey(mcst_strRootKey + strSection))
            {
                if (objKey == null)
                    return "";
                return Convert.ToString(objKey.GetValue(strKey, ""));
            }
        }

        /// <summary>
        /// Saves the value under the section and key; true when stored.
        /// </summary>
        public bool gfnc_blnSetRegistry(string strSection, string strKey, string strValue, bool blnLocalMachine)
        {
            try
            {
                using (var objKey = (blnLocalMachine ? Registry.LocalMachine : Registry.CurrentUser).CreateSubKey(mcst_strRootKey + strSection))
                    objKey.SetValue(strKey, strValue);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
