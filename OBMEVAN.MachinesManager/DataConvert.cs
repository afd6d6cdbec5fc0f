/*
 * Converts raw device data into model objects. GetDataBuffer cuts a byte buffer at its first long
 * run of zero bytes. The two InitModel overloads split record text into property names and values,
 * either as parallel comma lists or as tab-separated Key=Value pairs. They then match names to the
 * model's public properties with case ignored. SetKValue does the typed assignment, and it drops
 * or defaults any value that fails to parse, so no parse failure escapes to the caller.
 */
using System;
using System.Reflection;

namespace OBMEVAN.MachinesManager
{
    public class DataConvert
    {
        /// <summary>
        /// Returns the bytes before the first run of six zeros. Runs of up to five zeros count as
        /// data and are kept.
        /// </summary>
        public static byte[] GetDataBuffer(byte[] buffer)
        {
            if (buffer != null && buffer.Length > 0)
            {
                int zeroCount = 0;
                for (int i = 0; i < buffer.Length; i++)
                {
                    if (buffer[i] == 0)
                    {
                        zeroCount++;
                        if (zeroCount > 5)
                        {
                            // At the sixth consecutive zero, i sits at the run's last byte, so
                            // i+1-6 is where the run starts. For {65,66,0,0,0,0,0,0}, i=7 gives
                            // len=2 and the result {65,66}.
                            int len = i + 1 - zeroCount;
                            byte[] buf = new byte[len];
                            Array.Copy(buffer, 0, buf, 0, len);
                            // This clears only the local parameter, and the caller's array is
                            // untouched.
                            buffer = null;
                            return buf;
                        }
                    }
                    else
                    {
                        zeroCount = 0;
                    }
                }
            }
            // Null, empty and buffers with no six-zero run come back as the same array reference.
            return buffer;
        }

        /// <summary>
        /// Sets pi on info from the text pvalue, chosen by an exact property type match. A type not
        /// listed here, a nullable int for instance, is left unchanged without error.
        /// </summary>
        public static void SetKValue(object info, string pvalue, PropertyInfo pi)
        {
            if (pi.PropertyType == typeof(int))
            {
                try
                {
                    // A non-numeric or out-of-range value is swallowed, and the property keeps its
                    // earlier value.
                    int pi_value = int.Parse(pvalue);
                    pi.SetValue(info, pi_value, null);
                }
                catch
                {

                }
            }
            else if (pi.PropertyType == typeof(string))
            {
                pi.SetValue(info, pvalue, null);
            }
            else if (pi.PropertyType == typeof(DateTime))
            {
                try
                {
                    // An unparseable date is swallowed the same way, and the property keeps its
                    // value.
                    DateTime datetime = DateTime.Parse(pvalue);
                    pi.SetValue(info, datetime, null);
                }
                catch
                {

                }
            }
            else if (pi.PropertyType == typeof(OBMEVAN.Data.Model.PullSDK.EventType))
            {
                try
                {
                    // Enum.Parse takes a member name (case-sensitive here) or a numeric string. A
                    // numeric string converts even when no member has that value, so "99" is
                    // stored as is.
                    OBMEVAN.Data.Model.PullSDK.EventType et = (OBMEVAN.Data.Model.PullSDK.EventType)Enum.Parse(typeof(OBMEVAN.Data.Model.PullSDK.EventType), pvalue);
                    pi.SetValue(info, et, null);
                }
                catch
                {
                    // Any failed enum parse stores a fixed default member instead of keeping the
                    // earlier value, unlike int and DateTime. The branches below follow the same
                    // pattern with their own defaults.
                    pi.SetValue(info, OBMEVAN.Data.Model.PullSDK.EventType.Normal, null);
                }
            }
            else if (pi.PropertyType == typeof(OBMEVAN.Data.Model.PullSDK.FingerType))
            {
                try
                {
                    OBMEVAN.Data.Model.PullSDK.FingerType ft = (OBMEVAN.Data.Model.PullSDK.FingerType)Enum.Parse(typeof(OBMEVAN.Data.Model.PullSDK.FingerType), pvalue);
                    pi.SetValue(info, ft, null);
                }
                catch
                {
                    pi.SetValue(info, OBMEVAN.Data.Model.PullSDK.FingerType.General, null);
                }
            }
            else if (pi.PropertyType == typeof(OBMEVAN.Data.Model.PullSDK.HolidayType))
            {
                try
                {
                    OBMEVAN.Data.Model.PullSDK.HolidayType ht = (OBMEVAN.Data.Model.PullSDK.HolidayType)Enum.Parse(typeof(OBMEVAN.Data.Model.PullSDK.HolidayType), pvalue);
                    pi.SetValue(info, ht, null);
                }
                catch
                {
                    pi.SetValue(info, OBMEVAN.Data.Model.PullSDK.HolidayType.PublicHolidays, null);
                }
            }
            else if (pi.PropertyType == typeof(OBMEVAN.Data.Model.PullSDK.InAddrType))
            {
                try
                {
                    OBMEVAN.Data.Model.PullSDK.InAddrType it = (OBMEVAN.Data.Model.PullSDK.InAddrType)Enum.Parse(typeof(OBMEVAN.Data.Model.PullSDK.InAddrType), pvalue);
                    pi.SetValue(info, it, null);
                }
                catch
                {
                    pi.SetValue(info, OBMEVAN.Data.Model.PullSDK.InAddrType.Sensor, null);
                }
            }
            else if (pi.PropertyType == typeof(OBMEVAN.Data.Model.PullSDK.LoopType))
            {
                try
                {
                    OBMEVAN.Data.Model.PullSDK.LoopType et = (OBMEVAN.Data.Model.PullSDK.LoopType)Enum.Parse(typeof(OBMEVAN.Data.Model.PullSDK.LoopType), pvalue);
                    pi.SetValue(info, et, null);
                }
                catch
                {
                    pi.SetValue(info, OBMEVAN.Data.Model.PullSDK.LoopType.None, null);
                }
            }
            else if (pi.PropertyType == typeof(OBMEVAN.Data.Model.PullSDK.OutAddrType))
            {
                try
                {
                    OBMEVAN.Data.Model.PullSDK.OutAddrType ot = (OBMEVAN.Data.Model.PullSDK.OutAddrType)Enum.Parse(typeof(OBMEVAN.Data.Model.PullSDK.OutAddrType), pvalue);
                    pi.SetValue(info, ot, null);
                }
                catch
                {
                    pi.SetValue(info, OBMEVAN.Data.Model.PullSDK.OutAddrType.AC_Unlock, null);
                }
            }
            else if (pi.PropertyType == typeof(OBMEVAN.Data.Model.PullSDK.OutType))
            {
                try
                {
                    OBMEVAN.Data.Model.PullSDK.OutType ot = (OBMEVAN.Data.Model.PullSDK.OutType)Enum.Parse(typeof(OBMEVAN.Data.Model.PullSDK.OutType), pvalue);
                    pi.SetValue(info, ot, null);
                }
                catch
                {
                    pi.SetValue(info, OBMEVAN.Data.Model.PullSDK.OutType.Normal_Close, null);
                }
            }
            else if (pi.PropertyType == typeof(OBMEVAN.Data.Model.PullSDK.ValidType))
            {
                try
                {
                    OBMEVAN.Data.Model.PullSDK.ValidType vt = (OBMEVAN.Data.Model.PullSDK.ValidType)Enum.Parse(typeof(OBMEVAN.Data.Model.PullSDK.ValidType), pvalue);
                    pi.SetValue(info, vt, null);
                }
                catch
                {
                    pi.SetValue(info, OBMEVAN.Data.Model.PullSDK.ValidType.Invalid, null);
                }
            }
            else if (pi.PropertyType == typeof(OBMEVAN.Data.Model.PullSDK.VerifiedType))
            {
                try
                {
                    OBMEVAN.Data.Model.PullSDK.VerifiedType vt = (OBMEVAN.Data.Model.PullSDK.VerifiedType)Enum.Parse(typeof(OBMEVAN.Data.Model.PullSDK.VerifiedType), pvalue);
                    pi.SetValue(info, vt, null);
                }
                catch
                {
                    pi.SetValue(info, OBMEVAN.Data.Model.PullSDK.VerifiedType.UnknownAnonymity, null);
                }
            }
        }

        /// <summary>
        /// Fills model from a comma-separated list of column names and a matching comma-separated
        /// list of values, paired by position.
        /// </summary>
        public static void InitModel(object model, string columns, string data)
        {
            if (model != null)
            {
                Type t = model.GetType();
                PropertyInfo[] pis = t.GetProperties();
                if (pis != null && pis.Length > 0)
                {
                    // A comma inside a value adds an extra piece. The counts then differ, and the
                    // check below skips the whole record.
                    string[] infos = data.Split(',');
                    string[] nkeys = columns.Split(',');
                    // Counts must be equal, or no property is set at all. "Pin,Cardno" with "12,"
                    // has two pieces each, so it passes.
                    if (infos != null && infos.Length > 0 && nkeys != null && nkeys.Length == infos.Length)
                    {
                        for (int i = 0; i < nkeys.Length; i++)
                        {
                            // Empty values are skipped, so in the "12," example Cardno keeps its
                            // earlier value and only Pin is set.
                            if (string.IsNullOrEmpty(infos[i]))
                            {
                                continue;
                            }
                            foreach (PropertyInfo pi in pis)
                            {
                                // Names are compared in lower case. Only the first property that
                                // matches gets the value, and break stops the search.
                                if (pi.Name.ToLower() == nkeys[i].ToLower())
                                {
                                    try
                                    {
                                        string pvalue = infos[i];
                                        if (!string.IsNullOrEmpty(pvalue))
                                        {
                                            SetKValue(model, pvalue, pi);
                                        }
                                    }
                                    catch
                                    {

                                    }
                                    break;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Parses the tab-separated Key=Value form that the data access classes write, e.g.
        /// "Pin=5\tCardno=\tDoorID=1".
        /// </summary>
        public static void InitModel(object model, string data)
        {
            if (model != null)
            {
                Type t = model.GetType();
                PropertyInfo[] pis = t.GetProperties();
                if (pis != null && pis.Length > 0)
                {
                    // A trailing "\r\n" is not stripped, so it stays part of the last value.
                    string[] infos = data.Split('\t');
                    if (infos != null && infos.Length > 0)
                    {
                        for (int i = 0; i < infos.Length; i++)
                        {
                            string[] keys = infos[i].Split('=');
                            // A pair must split into exactly two parts with a non-empty value.
                            // "Cardno=" is skipped, and so is any value that contains '='.
                            if (keys != null && keys.Length == 2 && !string.IsNullOrEmpty(keys[1]))
                            {
                                // A '~' anywhere in the key is removed before matching, so "~Pin"
                                // sets the Pin property.
                                keys[0] = keys[0].Replace("~", "");
                                foreach (PropertyInfo pi in pis)
                                {
                                    if (pi.Name.ToLower() == keys[0].ToLower())
                                    {
                                        try
                                        {
                                            string pvalue = keys[1];
                                            SetKValue(model, pvalue, pi);
                                        }
                                        catch
                                        {

                                        }
                                        // Only the first case-insensitive match is used. A failure
                                        // inside SetKValue is swallowed, and the loop moves on to
                                        // the next pair.
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
