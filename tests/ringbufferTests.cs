/*
 * Xunit tests for the ring buffer: reads return the oldest byte first, a full buffer drops its
 * oldest bytes, and reset discards unread data.
 */
using Xunit;

namespace 上位机
{
    public class ringbufferTests
    {
        [Fact]
        public void ReadsOldestFirstAcrossWrapAndDropsOldest()
        {
            var buffer = new ringbuffer(4);
            for (byte i = 1; i <= 5; i++)
            {
                buffer.RingBuffer_Write(i);
            }
            // After five writes into a capacity-4 buffer, only 3, 4 and 5 can be read, so bytes 1
            // and 2 were dropped.
            for (byte i = 3; i <= 5; i++)
            {
                Assert.True(buffer.RingBuf_Read(out byte data));
                Assert.Equal(i, data);
            }
            Assert.False(buffer.RingBuf_Read(out byte empty));
            // A failed read sets its out value to 0.
            Assert.Equal(0, empty);
        }

        [Fact]
        public void ResetDiscardsUnreadBytes()
        {
            var buffer = new ringbuffer(4);
            buffer.RingBuffer_Write(1);
            buffer.RingBuffer_Write(2);
            buffer.reset();
            buffer.RingBuffer_Write(7);
            Assert.True(buffer.RingBuf_Read(out byte data));
            Assert.Equal(7, data);
            // Bytes 1 and 2, written before reset, are never returned.
            Assert.False(buffer.RingBuf_Read(out _));
        }
    }
}
