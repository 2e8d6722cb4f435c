/*
 * Handles registration tied to this machine and tracks the trial period. getMNum hashes the first
 * 24 characters of the CPU id plus the C: volume serial into a 32-character hex machine code.
 * getRNum maps that code character by character to a 24-character serial, and ifRegist compares
 * the serial stored in the registry with the one expected for the cached machine code. REGintiz
 * must run first to create the folder and the EchoTime values that RegistIt and getLastDay read
 * and write.
 */
using System;
using System.Text;
using System.Management;
using System.Security.Cryptography;
using System.IO;
using Microsoft.Win32;

namespace PPTTOALL
{
    class RegisterClass
    {
        /// <summary>
        /// getRNum reuses these arrays on every call and fills them from index 1; intCode covers
        /// character codes 0 to 126.
        /// </summary>
        public int[] intCode = new int[127];//存储每位考码的对应整数数组 
        public int[] intNumber = new int[25];//存储序列号整数数组
        public char[] Charcode = new char[25];//存储机器码的每位字符

        public string GetDiskVolumeSerialNumber()
        {   //获取硬盘ID    
            ManagementClass mcClass1 = new ManagementClass("Win32_NetworkAdapterConfiguration");
            ManagementObject dir = new ManagementObject("win32_logicaldisk.deviceid=\"c:\"");
            dir.Get();
            return dir.GetPropertyValue("VolumeSerialNumber").ToString();
        }
        public string getCpu()
        {        //获取cpu序列号         
            string strCpu = null;
            ManagementClass myCpu = new ManagementClass("win32_Processor");
            ManagementObjectCollection myCpuConnection = myCpu.GetInstances();

            foreach (ManagementObject myObject in myCpuConnection)
            {
                // Only the first processor is read; with none, strCpu stays null and getMNum uses
                // the volume serial alone.
                strCpu = myObject.Properties["Processorid"].Value.ToString();
                break;
            }
            return strCpu;
        }
        public string getMNum()
        {       //取机器码        
            string result = getCpu() + GetDiskVolumeSerialNumber();
            // The combined string needs at least 24 characters, or Substring throws.
            string cpuNum = result.Substring(0, 24);
            return GetMd5(cpuNum);
        }
        public string GetMd5(object text)
        {

            text.ToString();
            MD5CryptoServiceProvider md5Hasher = new MD5CryptoServiceProvider();
            byte[] hashedDataBytes;
            byte[] plainTextBytes = Encoding.GetEncoding("utf-8").GetBytes(text.ToString());
            hashedDataBytes = md5Hasher.ComputeHash(plainTextBytes);
            //将byte转为字符串
            string hashedData = BitConverter.ToString(hashedDataBytes).Replace("-", "");

            return hashedData;
        }
        public void setIntCode()
        {//设置字符对应的整数数组的值
            for (Int32 index = 1; index < intCode.Length; index++)
            {
                // Each character code maps to its remainder modulo 9, so 'A' (65) maps to 2.
                intCode[index] = index % 9;
            }
        }
        public string getRNum(string mn)
        {//根据机器码计算序列号
            setIntCode();
            Int32 i_Length, index;
            //将机器码分解成单个字符并转换为对应的整数
            for (index = 1; index < Charcode.Length; index++)
            {
                // Only the first 24 characters of mn are read, into slots 1 to 24, so a shorter mn
                // throws.
                Charcode[index] = Convert.ToChar(mn.Substring(index - 1, 1));
            }
            //根据每个机器码字符，计算出转换后的对应整数数组
            for (index = 1; index < intNumber.Length; index++)
            {
                // Adds the remainder to the code itself: 'A' (65) becomes 67, 'C', and 'F' (70)
                // becomes 77, 'M'.
                intNumber[index] = intCode[Convert.ToInt32(Charcode[index])] + Convert.ToInt32(Charcode[index]);
            }
            //将转换后的整数数组转换为对应的字符，用以组成序列号
            string strResult = "";
            // Codes outside the three ranges are shifted: '8' (56) becomes 58, which is below 122,
            // so 58 − 9 = 49 gives '1'.
            for (i_Length = 1; i_Length < intNumber.Length; i_Length++)
            {
                //判断在数字、大写字母、小写字母范围内
                if ((intNumber[i_Length] >= 48) && (intNumber[i_Length] <= 57))
                    strResult = strResult + System.Convert.ToChar(intNumber[i_Length]).ToString();
                else if ((intNumber[i_Length] >= 65) && (intNumber[i_Length] <= 90))
                    strResult = strResult + System.Convert.ToChar(intNumber[i_Length]).ToString();
                else if ((intNumber[i_Length] >= 97) && (intNumber[i_Length] <= 122))
                    strResult = strResult + System.Convert.ToChar(intNumber[i_Length]).ToString();
                //如果不在则根据情况转换为以上三类范围的字符
                else if (intNumber[i_Length] > 122)
                    strResult = strResult + System.Convert.ToChar(intNumber[i_Length] - 10).ToString();
                else strResult = strResult + System.Convert.ToChar(intNumber[i_Length] - 9).ToString();
            }
            return strResult;
        }

        public void REGintiz()
        {//初始化注册信息
            // The creation time of this folder is the trial start that getLastDay reads; it is
            // created only when absent, so later runs keep the first date.
            if (!Directory.Exists(@"C:\Program Files\Common"))
            {
                Directory.CreateDirectory(@"C:\Program Files\Common");
            }


            // The parent key is opened writable because CreateSubKey writes under it; an existing
            // EchoTime key is opened rather than replaced.
            RegistryKey tempKey = Registry.CurrentUser.OpenSubKey(@"Software\Microsoft\Office\Common", true);

            RegistryKey OKey = tempKey.CreateSubKey("EchoTime");


            // Defaults are written only when a value is missing, so stored day counts and serials
            // survive each start; the empty RegSN never matches the 24-character serial ifRegist
            // expects.
            if (OKey.GetValue("System") == null)
            {
                OKey.SetValue("System", "0");
            }
            if (OKey.GetValue("RegSN") == null)
            {
                OKey.SetValue("RegSN", "");
            }
            
        }


        public bool RegistIt(string currentCode, string realCode)
        {//写入注册表
            // An empty expected code is rejected; the comparison ignores trailing whitespace, and
            // the stored value is trimmed at both ends.
            if (realCode != "")
            {
                if (currentCode.TrimEnd().Equals(realCode.TrimEnd()))
                {
                    RegistryKey tempKey = Registry.CurrentUser.OpenSubKey(@"Software\Microsoft\Office\Common", true);

                    RegistryKey Okey = tempKey.CreateSubKey("EchoTime");

                    Okey.SetValue("RegSN", currentCode.Trim());

                    return true;
                }
                else { return false; }
            }
            else { return false; }
        }

        public bool ifRegist()
        {
            RegisterClass rgc = new RegisterClass();
            RegistryKey regkey;
            regkey = Registry.CurrentUser;
            // Opened read-only; a missing key or RegSN value means the app is not registered.
            RegistryKey Okey = regkey.OpenSubKey(@"Software\Microsoft\Office\Common\EchoTime");
            if (Okey == null)
            {
                return false;
            }
            else
            {
                if (Okey.GetValue("RegSN") == null)
                {
                    return false;
                }
                else
                {
                    // The machine code is computed once and kept in user settings, and later
                    // starts reuse it without reading the hardware again.
                    if (Properties.Settings.Default.MachineSN == "")
                    {
                        Properties.Settings.Default.MachineSN = rgc.getMNum();
                        Properties.Settings.Default.Save();
                    }
                    // An exact, case-sensitive comparison with the serial derived from the cached
                    // machine code.
                    if (Okey.GetValue("RegSN").ToString().Equals(getRNum(Properties.Settings.Default.MachineSN)))
                    { return true; }
                    else { return false; }

                }
            }
        }

        public float getLastDay()
        {
            TimeSpan ts = new TimeSpan();
            // Days, with fractions, since the trial folder was created.
            ts = System.DateTime.Now -
                    System.IO.Directory.GetCreationTime(@"C:\Program Files\Common");
            RegistryKey regkey;
            regkey = Registry.CurrentUser;
            RegistryKey Okey = regkey.OpenSubKey(@"Software\Microsoft\Office\Common\EchoTime", true);
            float d = (float)Convert.ToDouble(Okey.GetValue("System"));
            float n = (float)ts.TotalDays;
            // A clock set earlier than the folder date, or an elapsed time below the stored value,
            // returns 0 and leaves the stored value unchanged.
            if (n < 0 || n < d) { return 0; }
            else
            {
                // Stores the new elapsed days, then returns 0 if the previously stored value was
                // above 5, and the elapsed days otherwise: stored 2 with a folder 3.5 days old
                // stores 3.5 and returns 3.5; stored 6 at 7 days stores 7 and returns 0.
                Okey.SetValue("System", n); if (d > 5) { return 0; }
                else { return n; }
            }

        }
    }
}
