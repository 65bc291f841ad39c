namespace VellaNo.Business.Entitites
{
    /// <summary>
    /// The serial port settings of a weighbridge and the rules for reading a weight from it.
    /// </summary>
    public class WeightBridgeSetup
    {
        public string ComportName { get; set; } = string.Empty;
        public int Speed { get; set; }
        /// <summary>Number of a System.IO.Ports.Parity value.</summary>
        public byte Parity { get; set; }
        public byte DataBits { get; set; }
        /// <summary>Number of a System.IO.Ports.StopBits value.</summary>
        public byte StopBits { get; set; }
        public bool NullDiscard { get; set; }
        public bool DTR { get; set; }
        public bool RTS { get; set; }
        /// <summary>Characters omitted from the data read, separated by commas.</summary>
        public string RemoveChars { get; set; } = string.Empty;
        public string ParityReplace { get; set; } = string.Empty;
        public int InBufferSize { get; set; }
        public int OutBufferSize { get; set; }
        public byte VerifyCounter { get; set; }
        public int CheckAgainWeightBridgeWeight { get; set; }
        public decimal WeightDivisionFactor { get; set; }
        /// <summary>1 reads a line, 3 reads what is there, any other value reads the buffer.</summary>
        public decimal RThreshold { get; set; }
        public bool RemoveDecimalValue { get; set; }
    }
}
