/*
 * Wraps the raw PullSDK calls for one device. Table reads, counts, writes and deletes take a table
 * name plus text payloads. Parameter calls take Key=Value lists. Reads copy text into a
 * caller-supplied buffer limited by bufferSize.
 */
using OBMEVAN.Data.Model.PullSDK;

namespace OBMEVAN.Data.IDAL.PullSDK
{
    /// <summary>
    /// 当前设备的PullSDK调用，所有设备表访问共用一个。返回值小于0为错误码（见PullSDkErrorInfos）
    /// </summary>
    public interface IDeviceServer
    {
        /// <summary>
        /// 读表：首行字段名，之后每行一条记录，逗号分隔，CRLF换行，GB2312，其后补0
        /// </summary>
        int GetDeviceData(ref byte buffer, int bufferSize, string tableName, string fieldNames, string filter, string options);

        /// <summary>
        /// Takes the same tableName, filter and options as GetDeviceData, but returns a row count
        /// instead of filling a buffer.
        /// </summary>
        int GetDeviceDataCount(string tableName, string filter, string options);

        /// <summary>
        /// 写表：每条记录为Tab分隔的Key=Value，记录间CRLF
        /// </summary>
        int SetDeviceData(string tableName, string data, string options);

        /// <summary>
        /// 删除：每行一个条件，行内Key=Value都须相符；空串清空整个表
        /// </summary>
        int DeleteDeviceData(string tableName, string data, string options);

        /// <summary>
        /// 读参数：items为逗号分隔的参数名，回复逗号分隔的Key=Value
        /// </summary>
        int GetDeviceParam(ref byte buffer, int bufferSize, string items);

        /// <summary>
        /// 写参数：逗号分隔的Key=Value
        /// </summary>
        int SetDeviceParam(string items);

        ObjDevInfo DevInfo { get; }
    }
}
