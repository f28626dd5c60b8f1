using System.Collections.Generic;

namespace VALLAREX.DiagnosticLayer.ECUFile.SubClasses
{
    /// <summary>
    /// The Scourcer (the CAN messages the controller expects and what it received of them): the
    /// CAN protocol, the overall state and one entry per message. DataIsAvailable is false when
    /// the controller has no Scourcer.
    /// </summary>
    public class KWP_ScourcerData : ECUField
    {
        public bool DataIsAvailable;
        public CANProtocol CANProtocol;
        public ScourcerState ScourcerState;
        public List<ScourcerDataValue> Messages = new List<ScourcerDataValue>();
    }//class

    /// <summary>
    /// One CAN message of the Scourcer: its key, the source address the data set configures and
    /// three more source addresses, whether it came directly and whether optionally, and its state.
    /// </summary>
    public class ScourcerDataValue
    {
        public int IDKey;
        public int SrcAdressDataSet;
        public int SrcAddressId1;
        public int SrcAddressId2;
        public int SrcAddressId3;
        public bool MessageDirectReceived;
        public bool MessageOptionalReceived;
        public ScourcerMessageState MessageState;
    }//class

    /// <summary>
    /// The overall Scourcer state; NotAvailable when the controller reports none.
    /// </summary>
    public enum ScourcerState
    {
        NotAvailable = 0,
        Ok,
        ScourcerOK = Ok,
        OK = Ok,
        Warning,
        ScourcerAttention = Warning,
        ScourcerWarning = Warning,
        Error,
        ScourcerNotOK = Error,
        ScourcerError = Error,
        // DIWA5H spelling
        Okay = Ok
    }//enum

    /// <summary>
    /// The state of one message: not received as configured, received as configured, or received
    /// from other addresses as well (mixed).
    /// </summary>
    public enum ScourcerMessageState
    {
        MessageStateNotOK = 0,
        MessageStateOK,
        OK = MessageStateOK,
        MessageStateMix,
        Mixed = MessageStateMix,
        // DIWA5H spellings; the DIWA5H controller also reports a message whose check is
        // overridden (MsgStateOvrd)
        MsgStateOk = MessageStateOK,
        MsgStateMaxed = MessageStateMix,
        MsgStateOvrd
    }//enum

    /// <summary>
    /// The CAN protocol the Scourcer watches; the pages print its name. NoProtokol (DIWA3) stands
    /// before CANNone so that Mono's binary search over the value-sorted names prints CANNone.
    /// </summary>
    public enum CANProtocol
    {
        NoProtokol = CANNone,
        CANNone = 0,
        J1939
    }//enum
}
