/*
 * Computes a 16-bit checksum over a byte array, folding each byte into a running value and then
 * shifting it eight times.
 */
namespace RenbeNix
{
    /// <summary>
    /// CRC-16/MODBUS（多项式 0xA001 反序，初值 0xFFFF），字库校验用
    /// </summary>
    public class CRC16
    {
        public ushort CalculateCrc16(byte[] data)
        {
            // An empty array leaves this start value, so the result is 0xFFFF.
            ushort crc = 0xFFFF;
            foreach (byte b in data)
            {
                crc ^= b;
                for (int i = 0; i < 8; i++)
                {
                    // Low bit set means shift and XOR with 0xA001; otherwise shift only.
                    if ((crc & 1) != 0)
                        crc = (ushort)((crc >> 1) ^ 0xA001);
                    else
                        crc >>= 1;
                }
            }
            return crc;
        }
    }
}
