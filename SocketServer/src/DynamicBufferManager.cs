using System;

namespace SocketServer
{
    /// <summary>
    /// 接收数据拼包缓冲区，按需扩容。IO 线程写入、收发线程读取和清除，内部自带锁。
    /// </summary>
    public class DynamicBufferManager
    {
        private byte[] m_buffer;
        private int m_count;

        public DynamicBufferManager(int bufferSize)
        {
            // A zero or negative size falls back to 1024 bytes.
            m_buffer = new byte[bufferSize > 0 ? bufferSize : 1024];
        }

        public int DataCount
        {
            get { lock (this) return m_count; }
        }

        public void WriteBuffer(byte[] buffer, int offset, int count)
        {
            lock (this)
            {
                if (m_count + count > m_buffer.Length)
                {
                    // Grows to the larger of double the size or the exact need. For example, a
                    // 1024-byte buffer holding 1000 bytes that receives 3000 more becomes 4000.
                    // Capacity never shrinks.
                    byte[] tmp = new byte[Math.Max(m_buffer.Length * 2, m_count + count)];
                    Array.Copy(m_buffer, 0, tmp, 0, m_count);
                    m_buffer = tmp;
                }
                Array.Copy(buffer, offset, m_buffer, m_count, count);
                m_count += count;
            }
        }

        /// <summary>
        /// 当前数据的副本
        /// </summary>
        public byte[] GetBytes()
        {
            lock (this)
            {
                // The copy is made under the lock, so the caller can keep it while other threads
                // write or clear.
                byte[] ret = new byte[m_count];
                Array.Copy(m_buffer, 0, ret, 0, m_count);
                return ret;
            }
        }

        public void Clear()
        {
            Clear(0);
        }

        /// <summary>
        /// 清除头部 count 字节，count 为 0（或不小于数据量）时全部清除
        /// </summary>
        public void Clear(int count)
        {
            lock (this)
            {
                // Zero means all, so Clear(0) and Clear() empty the buffer rather than removing
                // nothing.
                if (count <= 0 || count >= m_count)
                {
                    m_count = 0;
                    return;
                }
                // Moves the remaining bytes to the front. For example, with 10 bytes held,
                // Clear(4) moves 6 bytes to index 0.
                Array.Copy(m_buffer, count, m_buffer, 0, m_count - count);
                m_count -= count;
            }
        }
    }
}
