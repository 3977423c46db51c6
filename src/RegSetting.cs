/*
 * Reads, resets and writes the UseNonRFCSourcePorts value under the LPDSVC lpr key in
 * HKEY_LOCAL_MACHINE. GetLPDStatus reports the current value as a code, RemakeLprKey empties the
 * key or creates it, and SetPortValue stores a new value in it. Each method catches every
 * exception and turns it into a return value, so callers check results instead of handling throws.
 */
using System;
using Microsoft.Win32;

namespace LprUtility
{
    //レジストリ関係の処理の定義です
    public class RegSetting
    {
        //LPD起動状態
        public static int GetLPDStatus()
        {
            try
            {
                //ローカルコンピュータ内のlprキーを開く
                RegistryKey key = Registry.LocalMachine.OpenSubKey("SOFTWARE\\Microsoft\\LPDSVC\\lpr", false);

                //キーがなかったら
                if (key == null)
                {
                    // A missing key gives the same 0 as a disabled setting, so callers cannot tell
                    // the two apart by this result.
                    return 0;
                }

                // Convert.ToInt32 turns a missing value (null) into 0, so that case also reads as
                // disabled; a value that cannot be converted, such as non-numeric text, throws and
                // yields 2.
                int Value = Convert.ToInt32(key.GetValue("UseNonRFCSourcePorts"));
                int status;

                //値が0か（無効なら）
                if (Value == 0)
                {
                    status = 0;
                }
                //それ以外は（有効なら）
                else
                {
                    // Any nonzero number, for example 5 or -1, maps to 1.
                    status = 1;
                }

                key.Close();
                return status;
            }
            catch (Exception ex)
            {
                // 2 marks a read failure, such as denied access to the key.
                return 2;
            }
        }

        //lprキーの再作成
        public static bool RemakeLprKey()
        {
            bool res = true;

            // The key is opened writable, which needs write access to HKEY_LOCAL_MACHINE; a denial
            // throws and the method returns false.
            try
            {
                //lprキーを開く
                RegistryKey RootKey = Registry.LocalMachine.OpenSubKey("SOFTWARE\\Microsoft\\LPDSVC\\lpr", true);

                //キーを開くことができなかったら
                if (RootKey == null)
                {
                    //データの作成
                    Registry.LocalMachine.CreateSubKey("SOFTWARE\\Microsoft\\LPDSVC\\lpr").Close();
                    // A newly created key is already empty, so nothing else is needed; the key
                    // returned by CreateSubKey is closed at once.
                    return true;
                }

                //サブキーがなければ
                if (RootKey.SubKeyCount == 0)
                {
                    //何もしない
                }
                //サブキーがあれば
                else
                {
                    //各サブキーについて列挙して処理する
                    foreach (string keyname in RootKey.GetSubKeyNames())
                    {
                        //全てのデータの削除
                        RootKey.DeleteSubKeyTree(keyname, false);
                    }
                }

                //レジストリ値が１つもなければ
                if (RootKey.ValueCount == 0)
                {
                    //何もしない
                }
                //レジストリ値があれば全て
                else
                {
                    //各レジストリ値について列挙して処理する
                    foreach (string valuename in RootKey.GetValueNames())
                    {
                        //全てのデータの削除
                        RootKey.DeleteValue(valuename, false);
                    }
                }

                // Each subkey goes with its own subkeys; a throw ends here with false and can
                // leave values in place.
                RootKey.Close();
            }
            catch (Exception ex)
            {
                res = false;
            }

            return res;
        }

        //値をレジストリに保存
        public static bool SetPortValue(int PortValue)
        {
            bool res = true;

            // An int argument is stored as a DWORD registry value. If the lpr key does not exist,
            // OpenSubKey returns null and the SetValue call throws, so the method returns false;
            // running RemakeLprKey first creates the key.
            try
            {
                //レジストリの値を書き換える
                RegistryKey RootKey = Registry.LocalMachine.OpenSubKey("SOFTWARE\\Microsoft\\LPDSVC\\lpr", true);

                //値を書き込み
                RootKey.SetValue("UseNonRFCSourcePorts", PortValue);
                RootKey.Close();
            }
            catch (Exception ex)
            {
                res = false;
            }

            return res;
        }
    }
}
