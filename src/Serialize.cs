/*
 * Writes an object of type T to a file with BinaryFormatter and reads it back, creating the
 * directory first when writing. The path is fileUrl and fileName joined with no separator, so
 * fileUrl must end with one.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace SelviTix
{
    /// <summary>
    /// 需要转换才能用
    /// </summary>
    public class Serialize<T>
    {
        /**
         * 可以先 new 一个 Dictionary<string,List<Friend>>();
         * 或者 new List<Friend>()
         */
        public void SerializeNow(T c, string fileUrl, string fileName)
        {
            FileStream fs = null;
            try
            {
                if (!Directory.Exists(fileUrl))
                {
                    Directory.CreateDirectory(fileUrl);
                }
                //序列化对象 -- 备份friend
                fs = new FileStream(fileUrl + fileName, FileMode.Create);
                BinaryFormatter bf = new BinaryFormatter();
                bf.Serialize(fs, c);
            }
            catch (Exception)
            {
                // Write errors reach the caller, but the finally block still closes the stream
                // first.
                throw;
            }
            finally
            {
                if (fs != null) fs.Close();
            }
        }

        /// <summary>
        /// Returns the passed-in c untouched when the directory or file is missing or reading
        /// fails, so c acts as the default value.
        /// </summary>
        public T DeSerializeNow(T c, string fileUrl, string fileName)
        {
            FileStream fs = null;
            try
            {
                if (!Directory.Exists(fileUrl) || !File.Exists(fileUrl + fileName))
                {
                    return c;
                }
                //把序列化对象读取回来-- 反序列化回来
                fs = new FileStream(fileUrl + fileName,
                        FileMode.Open,
                        FileAccess.Read,
                        FileShare.Read);
                BinaryFormatter bf = new BinaryFormatter();
                // A failed cast here is also caught below and returns the original c.
                c = (T)bf.Deserialize(fs);
                return c;
            }
            catch (Exception)
            {
                return c;
            }
            finally
            {
                if (fs != null) fs.Close();
            }
        }

    }
}
