/*
 * Builds outgoing request frames and parses incoming reply frames for a text protocol whose header
 * fields are hex digits and whose frames end with a one-byte CRC written as two hex characters.
 * Each new request takes its id from the shared counter TCPClient.NETClient.packet_id and records
 * its creation time. GetMessage assembles the header, body, CRC and delimiter, and ToString and
 * GetBytes repeat and encode that frame. A reply is parsed in its constructor. Size problems throw
 * there, while any later parsing failure only sets ErrorStringResponse.
 */
using System;
using System.Data;
using System.Globalization;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading;
using System.Timers;
using System.Windows.Forms;
using Timer = System.Timers.Timer;

namespace RENSABEX
{
    /// <summary>
    /// Fields shared by requests and replies.
    /// </summary>
    public class Packet
    {
        /// <summary>
        /// One-character verb; replies with "G" are split into key and value, and replies with "P"
        /// carry only a key.
        /// </summary>
        public string Method { get; set; }
        public string Sender { get; set; }
        public string Type { get; set; }
        public string Receiver { get; set; }
        public string Key { get; set; }

        protected string _value;
        public string Value { get => _value; set => _value = value; }

        public string Body { get; set; }
        public string CRC { get; set; }

        protected int id;
        public int Id { get => id; set => id = value; }

        /// <summary>
        /// Status code read from the first four hex digits of a reply; checkStateAndKey compares it
        /// against the error threshold.
        /// </summary>
        public int State { get; set; }
        /// <summary>
        /// Body length parsed from a reply header; requests compute their length in GetMessage
        /// instead.
        /// </summary>
        public int Lenght { get; set; }

        /// <summary>
        /// Used only by GetBytes. GetMessage takes the separator and delimiter text from the
        /// connection socket's own encoder.
        /// </summary>
        public Encoding stringEncoder = Encoding.ASCII;
        /// <summary>
        /// Number of times ToString repeats the frame; values of 1 or less send it once.
        /// </summary>
        public int repetition;

        // Milliseconds, as DateTime.Now.Ticks / TimeSpan.TicksPerMillisecond.
        public long timeStampCreation;
        /// <summary>
        /// Not set in this code; Clone copies it along with timeStampCreation.
        /// </summary>
        public long timeStampSend;
        // Same default as MProtDataType.
        public int timeout_send = 700;

        /// <summary>
        /// These flags and counters are only stored and cloned here; the code that sends and waits
        /// reads and updates them.
        /// </summary>
        public bool haveToWaitForResponse;
        public bool waitingForResponse;
        public bool sending;
        public bool sended;
        public bool queued;
        public int attempts;

        public Action<PacketResponse> Success_callback;
        public Action<PacketRequest> Error_callback;

        /// <summary>
        /// True when the reply carries no error state (below MProt_Res_Client_Error) and answers
        /// the given key.
        /// </summary>
        public bool checkStateAndKey(string key)
        {
            return State < (int)MProtHandler.MProtResError.MProt_Res_Client_Error && Key == key;
        }
    }

    public class PacketRequest : Packet, ICloneable
    {
        /// <summary>
        /// Every public and generic constructor passes through here, so each of them stamps the
        /// creation time and uses up one id.
        /// </summary>
        protected PacketRequest() : base()
        {
            timeStampCreation = DateTime.Now.Ticks / TimeSpan.TicksPerMillisecond;
            // The counter resets only once it exceeds 65535, so ids run from 0 to 65535 and always
            // fit the four hex digits written by GetMessage.
            if (TCPClient.NETClient.packet_id > 65535)
                TCPClient.NETClient.packet_id = 0;
            id = TCPClient.NETClient.packet_id++;
        }
        /// <summary>
        /// Shorthand for a get request with an empty value, so GetMessage sends the key alone.
        /// </summary>
        public PacketRequest(string key, string receiver) : this()
        {
            Method = "G";
            Sender = "C";
            Type = "P";
            Receiver = receiver;
            Value = "";
            Key = key;
        }

        public PacketRequest(string method, string sender, string type, string receiver, string key, string value, bool haveToWaitForResponse, Action<PacketResponse> success_callback, Action<PacketRequest> error_callback) : this()
        {
            Method = method;
            Sender = sender;
            Type = type;
            Receiver = receiver;
            Key = key;
            Value = value;
            this.haveToWaitForResponse = haveToWaitForResponse;
            Success_callback = success_callback;
            Error_callback = error_callback;
            // The limit covers key plus value only; the separator added in GetMessage is not
            // counted.
            if ((Key + Value).Length > MProtHandler.MAX_RESPONSE_BODY_LENGHT)
                throw new Exception("Richiesta troppo lunga");
        }
        /// <summary>
        /// Does not chain to the protected constructor, so no new id is taken and no timestamp is
        /// set; the caller supplies the id.
        /// </summary>
        private PacketRequest(string method, string sender, string type, string receiver, string key, string value, bool haveToWaitForResponse, int packetId, Action<PacketResponse> success_callback, Action<PacketRequest> error_callback)
        {
            Method = method;
            Sender = sender;
            Type = type;
            Receiver = receiver;
            Key = key;
            Value = value;
            this.haveToWaitForResponse = haveToWaitForResponse;
            Id = packetId;
            Success_callback = success_callback;
            Error_callback = error_callback;
            if ((Key + Value).Length > MProtHandler.MAX_RESPONSE_BODY_LENGHT)
                throw new Exception("Richiesta troppo lunga");
        }

        /// <summary>
        /// Used by Clone so the copy keeps the original id and timeout and does not advance the
        /// shared counter.
        /// </summary>
        private PacketRequest(string method, string sender, string type, string receiver, string key, string value, bool haveToWaitForResponse, int packetId, int timeout_send, Action<PacketResponse> success_callback, Action<PacketRequest> error_callback)
        {
            Method = method;
            Sender = sender;
            Type = type;
            Receiver = receiver;
            Key = key;
            Value = value;
            this.haveToWaitForResponse = haveToWaitForResponse;
            Id = packetId;
            Success_callback = success_callback;
            Error_callback = error_callback;
            this.timeout_send = timeout_send;

            if ((Key + Value).Length > MProtHandler.MAX_RESPONSE_BODY_LENGHT)
                throw new Exception("Richiesta troppo lunga");
        }
        public string GetMessage()
        {
            // An empty or null value makes the body just the key, with no separator.
            if (_value == "" || _value == null)
            {
                Body = Key;
            }
            else
            {
                Body = Key + GlobalClass.Instance.ConnectionHandler.ConnectionSocket.StringEncoder.GetString(TCPClient.NETClient.key_value_separator) + Value;
            }

            // Example: Sender "C", Receiver "1", Method "G", Type "P", Id 26 and body "K1" give
            // "C1GP001A0002K1". The CRC digits and the delimiter are appended after that.
            string frame = Sender + Receiver + Method + Type + Id.ToString("X4") + Body.Length.ToString("X4") + Body;
            // The CRC covers every character before it, and X2 of a byte always gives exactly two
            // digits.
            CRC = GlobalClass.Instance.Crc.getCRC(frame, frame.Length).ToString("X2");
            frame = frame + CRC;
            frame = frame + GlobalClass.Instance.ConnectionHandler.ConnectionSocket.StringEncoder.GetString(TCPClient.NETClient.delimiter);
            return frame;
        }

        public byte[] GetBytes()
        {
            return stringEncoder.GetBytes(ToString());
        }

        public override string ToString()
        {
            // Each repetition calls GetMessage again, which rebuilds Body and CRC with the same
            // result.
            int rep = repetition <= 1 ? 1 : repetition;
            string message = "";
            for (int i = 0; i < rep; i++)
                message += GetMessage();
            return message;
        }

        public object Clone()
        {
            // Timestamps are copied explicitly because the private constructor does not set them.
            return new PacketRequest(Method, Sender, Type, Receiver, Key, Value, haveToWaitForResponse, Id, timeout_send, Success_callback, Error_callback) { timeStampCreation = timeStampCreation, timeStampSend = timeStampSend };
        }
    }

    public class PacketRequest<T> : PacketRequest
    {
        [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
        public PacketRequest(MProtDataType<T> mProtData) : base()
        {
            // Any exception, including the length check below, is logged here and thrown on, so
            // no request is made from a failed or oversized value.
            try
            {
                Method = mProtData.Method;
                Sender = mProtData.Sender;
                Type = mProtData.Type;
                Receiver = mProtData.Receiver;
                Key = mProtData.Key;
                // A null value leaves Value unset, so the length check below counts only the key.
                if (mProtData.Value != null)
                {
                    // "G" and "P" use the data type's read and write formatting, and any other
                    // method falls back to ToString.
                    if (Method == "G")
                        Value = mProtData.ReadValue();
                    else if (Method == "P")
                        Value = mProtData.WriteValue();
                    else
                        Value = mProtData.Value.ToString();
                }
                haveToWaitForResponse = mProtData.haveToWaitForResponse;
                Success_callback = mProtData.Success_callback;
                Error_callback = mProtData.Error_callback;
                timeout_send = mProtData.Timeout_send;
                if ((Key + Value).Length > MProtHandler.MAX_RESPONSE_BODY_LENGHT)
                    throw new Exception("Richiesta troppo lunga");
            }
            catch (Exception ex)
            {
                Console.WriteLine("E0017: " + ex.ToString());
                throw;
            }
        }
    }

    public class PacketResponse : Packet
    {
        /// <summary>
        /// The request this reply answers; it is only stored here.
        /// </summary>
        private PacketRequest packetRequest;
        
        /// <summary>
        /// Set when parsing fails after the size checks. The fields parsed before the failure keep
        /// their values, and the rest keep their defaults.
        /// </summary>
        public bool ErrorStringResponse;
        private byte[] bytes_received;
        public string stringResponse = "";

        public PacketRequest PacketRequest { get => packetRequest; set => packetRequest = value; }
        public byte[] Bytes_received { get => bytes_received; set => bytes_received = value; }

        public PacketResponse()
        {

        }

        public PacketResponse(byte[] bytes_rix)
        {
            Bytes_received = bytes_rix;
            stringEncoder = Encoding.ASCII;
            string messaggio_completo = stringEncoder.GetString(bytes_rix);
            // These two size checks throw instead of setting ErrorStringResponse, so the caller
            // must catch them.
            if (messaggio_completo.Length < MProtHandler.MAX_RESPONSE_HEADER_LENGHT)
                throw new Exception("Risposta troppo corta" + messaggio_completo);
            if (messaggio_completo.Length > MProtHandler.MAX_MESSAGE_LENGHT)
                throw new Exception("Risposta troppo lunga" + messaggio_completo);
            getMessageParameter(messaggio_completo);
        }

        private void getMessageParameter(string str_rix)
        {
            try
            {
                // The last two received characters are dropped. What remains still ends with the
                // two CRC digits that checkCRC reads.
                stringResponse = str_rix.Substring(0, str_rix.Length - 2);
                GlobalClass ogg_classe = GlobalClass.Instance;
                if (!ogg_classe.Crc.checkCRC(stringResponse, stringResponse.Length))
                    throw new Exception("CRC sbagliato");
                // Reply layout: four hex digits of state, one method character, four hex digits of
                // id, four hex digits of body length, the body, then the CRC.
                if (!int.TryParse(stringResponse.Substring(0, 4), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out int stateTmp))
                    throw new Exception("impossibile ottenere codice di stato");
                State = stateTmp;
                Method = stringResponse.Substring(4, 1);
                if (!int.TryParse(stringResponse.Substring(5, 4), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out int Idtmp))
                    throw new Exception("impossibile ottenere un id valido.");
                Id = Idtmp;
                int bodyLength;
                bool check = int.TryParse(stringResponse.Substring(9, 4), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out bodyLength);
                Lenght = bodyLength;
                if (!check)
                    throw new Exception("impossibile ottenere una lunghezza valida.");
                // Example: "0000P001A0002K1" plus CRC gives State 0, Method "P", Id 26, Lenght 2
                // and Body "K1", which then becomes Key. A length larger than the text makes
                // Substring throw, so the reply is flagged as an error.
                Body = stringResponse.Substring(13, bodyLength);
                if (Method == "G")
                {
                    // A body without a separator makes keyAndValue[1] throw, which flags the reply as an
                    // error. Any parts after the second one are ignored.
                    string[] keyAndValue = Body.Split(ogg_classe.ConnectionHandler.ConnectionSocket.StringEncoder.GetChars(TCPClient.NETClient.key_value_separator));
                    Key = keyAndValue[0];
                    Value = keyAndValue[1];
                }
                else if (Method == "P")
                {
                    Key = Body;
                }
            }
            catch (Exception ex)
            {
                ErrorStringResponse = true;
                Console.WriteLine("ERROR MESSAGE: " + str_rix);
                Console.WriteLine("E0012" + ex.ToString());
                return;
            }
        }
        /// <summary>
        /// Returns the parsed text with its CRC digits, or an empty string if the constructor
        /// failed before the first step.
        /// </summary>
        public string GetMessage()
        {
            return stringResponse;
        }
    }
}
