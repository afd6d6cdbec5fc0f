/*
 * Holds one finger vein template as raw bytes for a user and finger; Size is a separate int, not
 * tied to the array's length.
 */
using System;

namespace OBMEVAN.Data.Model
{
    /// <summary>
    /// 实体类FingerVein
    /// </summary>
    [Serializable]
    public class FingerVein
    {
        public int FVID { get; set; }
        public int UserID { get; set; }
        public int FingerID { get; set; }
        public byte[] Template { get; set; }
        public int Size { get; set; }
        public int DuressFlag { get; set; }
        public string UserCode { get; set; }
    }
}
