/*
 * Parses each argument as a byte and buffers it, then prints bytes until reading fails.
 */
#:project src/上位机.csproj
using 上位机;

var buffer = new ringbuffer(4);
foreach (string argument in args)
{
    buffer.RingBuffer_Write(byte.Parse(argument));
}
while (buffer.RingBuf_Read(out byte data))
{
    Console.WriteLine(data);
}
