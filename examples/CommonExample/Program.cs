using System;
using FENMEBEX.Common;

namespace CommonExample
{
    /// <summary>
    /// Shows the helpers at work. Arguments: a hex string (a Modbus frame ending in its two-byte
    /// CRC slot) and a script line for FunctionParser.
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            byte[] bytes = CodeTranslate.strToHexByte(args[0]);
            Console.WriteLine("bytes:       {0}", CodeTranslate.byteToHexStr(bytes));
            Console.WriteLine("Modbus CRC:  {0}", Crc16.CalculateCrc16(args[0]));
            Console.WriteLine("XModem CRC:  {0}", CodeTranslate.byteToHexStr(Crc16.GetXmodemCRC16(bytes)));
            Console.WriteLine("script:      {0}", FunctionParser.GetValueFromScript(args[1]));
        }
    }
}
