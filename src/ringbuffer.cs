/*
 * Fixed-size byte FIFO: writes append at the tail and never block, reads take from the head, and
 * head equal to tail means empty.
 */
namespace 上位机
{
    class ringbuffer
    {
        uint HeadPosition;  //首指针
        uint TailPosition;  //尾指针

        byte[] Ring_Buffer; //数据缓冲区

        public ringbuffer(int buffer_size)
        {
            HeadPosition = 0;
            TailPosition = 0;
            Ring_Buffer = new byte[buffer_size];
        }

        public  void RingBuffer_Write(byte data)
        {
           Ring_Buffer[TailPosition] = data;
            if(++TailPosition >= Ring_Buffer.Length)
            {
                TailPosition = 0;
            }
            // If the tail catches the head, the buffer would look empty, so the oldest byte is
            // dropped instead; a size-4 buffer thus keeps at most 3 bytes.
            if(TailPosition == HeadPosition)
            {
                if(++HeadPosition >= Ring_Buffer.Length)
                {
                  HeadPosition = 0;
                }
            }
           
        }

        public bool  RingBuf_Read(out byte data)
        {
            // An empty buffer returns false with data set to 0.
            data = 0;
            if (HeadPosition == TailPosition)
                return false;

             data =Ring_Buffer[HeadPosition];
             if(++HeadPosition >= Ring_Buffer.Length)
             {
                HeadPosition = 0;
             }
            return true;
        }

        public void reset()
        {
            // Drops all unread bytes without clearing the array.
            TailPosition = HeadPosition;
        }
    }
}
