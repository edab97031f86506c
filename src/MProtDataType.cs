/*
 * Wraps one keyed protocol value of type T with its sender, receiver, type, send timeout and
 * callbacks, and turns it into outgoing requests. Write and Read set Method to "P" or "G", build a
 * PacketRequest<T> from the object and pass it to the global connection socket. The overloads that
 * take a callback change the success callback and type on that one request only. ReadValue and
 * WriteValue convert Value to protocol text by matching the full name of its runtime type.
 * SubscribeMessageCallback stores a request under Key in the handler's RegisteredKey table, so
 * responses that match no pending request can still reach these callbacks by key.
 */
using RENSABEX.Connection;
using System;
using System.Collections.Generic;

namespace RENSABEX
{
    public class MProtDataType<T>
    {
        private string key;
        private T value;
        private string sender;
        private string receiver;
        private string type;
        /// <summary>
        /// Default send timeout. The first constructor keeps 700; the second replaces it with its
        /// timeout_send argument.
        /// </summary>
        private int timeout_send = 700;
        private string method;
        private bool _haveToWaitForResponse;
       
        /// <summary>
        /// The success callback receives the response, but the error callback receives the request
        /// itself.
        /// </summary>
        private Action<PacketResponse> success_callback;
        private Action<PacketRequest> error_callback;

        public string Key { get => key; set => key = value; }
       
        public T Value { get => value; set => this.value = value; }
        public string Sender { get => sender; set => sender = value; }
        public string Receiver { get => receiver; set => receiver = value; }
        public string Type { get => type; set => type = value; }
        public string Method { get => method; set => method = value; }
        public bool haveToWaitForResponse { get => _haveToWaitForResponse; set => _haveToWaitForResponse = value; }
        public int Timeout_send { get => timeout_send; set => timeout_send = value; }
        public Action<PacketResponse> Success_callback { get => success_callback; set => success_callback = value; }
        public Action<PacketRequest> Error_callback { get => error_callback; set => error_callback = value; }

        /// <summary>
        /// Value stays at the default of T and Method stays null until SetValue and then Write or
        /// Read are called.
        /// </summary>
        public MProtDataType(string key, string sender, string receiver, string type, bool haveToWaitForResponse, Action<PacketResponse> success_callback, Action<PacketRequest> error_callback) 
        { 
            this.Key = key; 
            this.Sender = sender; 
            this.Receiver = receiver; 
            this.Type = type;
            this.Success_callback = success_callback;
            this.Error_callback = error_callback;
            this.haveToWaitForResponse = haveToWaitForResponse;
        }

        public MProtDataType(string key, string sender, string receiver, string type, int timeout_send, bool haveToWaitForResponse, Action<PacketResponse> success_callback, Action<PacketRequest> error_callback)
        {
            this.Key = key;
            this.Sender = sender;
            this.Receiver = receiver;
            this.Type = type;
            this.Success_callback = success_callback;
            this.Error_callback = error_callback;
            this.haveToWaitForResponse = haveToWaitForResponse;
            this.timeout_send = timeout_send;
        }

        /// <summary>
        /// Method is set on this object before the request is built from it, and it stays "P"
        /// afterwards. Returns this so calls can chain, e.g. x.SetValue(v).Write().
        /// </summary>
        public MProtDataType<T> Write()
        {
            Method = "P";
            PacketRequest p = new PacketRequest<T>(this);
            
            GlobalClass.Instance.ConnectionHandler.ConnectionSocket.Send(p);
            return this;
        }

        /// <summary>
        /// Only the request built here gets custom_success_callback and Type "N". The object's own
        /// Success_callback and Type stay unchanged for later sends.
        /// </summary>
        public MProtDataType<T> Write(Action<PacketResponse> custom_success_callback)
        {
            Method = "P";
            PacketRequest p = new PacketRequest<T>(this);

            p.Success_callback = custom_success_callback;
            p.Type = "N";

            GlobalClass.Instance.ConnectionHandler.ConnectionSocket.Send(p);
            return this;
        }

        public MProtDataType<T> Read()
        {
            Method = "G";
            PacketRequest p = new PacketRequest<T>(this);
            
            GlobalClass.Instance.ConnectionHandler.ConnectionSocket.Send(p);
            return this;
        }

        public MProtDataType<T> Read(Action<PacketResponse> custom_success_callback)
        {
            Method = "G";
            PacketRequest p = new PacketRequest<T>(this);
            
            p.Success_callback = custom_success_callback;
            p.Type = "N";
            GlobalClass.Instance.ConnectionHandler.ConnectionSocket.Send(p);
            return this;
        }

        public MProtDataType<T> SetValue(T value)
        {
            Value = value;
            return this;
        }

        /// <summary>
        /// Dispatch uses the runtime type name of Value, not T, so a subclass or any type not
        /// listed falls to default and throws. A null Value throws NullReferenceException at
        /// GetType before any case is tried.
        /// </summary>
        public string ReadValue()
        {
            switch (Value.GetType().ToString())
            {
                case "System.Net.IPAddress":
                    {
                        return "";
                    }
                case "System.bool":
                case "System.Boolean":
                    {
                        return "";
                    }
                case "System.String":
                    {
                        return (string)(object)Value;
                    }
                // DaliLight and DaliGroup return their Address as two uppercase hex digits, so an
                // address of 10 comes out as "0A". The IP, boolean and broadcast cases return an
                // empty string.
                case "RENSABEX.DaliLight":
                    {
                        return ((DaliLight)(object)Value).Address.ToString("X2");
                    }
                case "RENSABEX.DaliGroup":
                    {
                        return ((DaliGroup)(object)Value).Address.ToString("X2");
                    }
                case "RENSABEX.DaliBroadcast":
                    {
                        return "";
                    }
                case "RENSABEX.DaliValue":
                    {
                        return ((DaliValue)(object)Value).ToString("X2");
                    }
                case "RENSABEX.DaliPowerValue":
                    {
                        return ((DaliPowerValue)(object)Value).ToString("X2");
                    }
                default:
                    {
                        throw new Exception("Data Type non trovato " + Value.GetType().ToString());
                    }
            }
        }
        /// <summary>
        /// Produces the text sent on writes. Unlike ReadValue it serialises booleans, IP addresses
        /// and TCPConf, and it has no DaliPowerValue case, so that type throws.
        /// </summary>
        public string WriteValue()
        {
            switch (Value.GetType().ToString())
            {
                case "System.Net.IPAddress":
                    {
                        return Value.ToString();
                    }
                case "System.bool":
                case "System.Boolean":
                    {
                        // true false 
                        bool boolValue;
                        // Value formats as "True" or "False", which bool.TryParse accepts, so true
                        // becomes "1" and false becomes "0".
                        if (!bool.TryParse(string.Format("{0}", Value), out boolValue))
                        {
                            throw new Exception("Error conversione booleana");
                        }
                        if (!boolValue)
                        {
                            return "0";
                        }
                        return "1";
                    }
                case "System.String":
                    {
                        return Value.ToString();
                    }
                case "RENSABEX.DaliLight":
                    {
                        return Value.ToString();
                    }
                case "RENSABEX.DaliGroup":
                    {
                        return Value.ToString();
                    }
                case "RENSABEX.DaliBroadcast":
                    {
                        return Value.ToString();
                    }
                case "RENSABEX.DaliValue":
                    {
                        // Formats the inner Value field, not the DaliValue itself as ReadValue
                        // does.
                        return ((DaliValue)(object)Value).Value.ToString("X2");
                    }
                case "RENSABEX.Connection.TCPConf":
                    {

                        TCPConf tcpConf = (TCPConf)(object)Value;
                        // The four parts are joined with no separator, in the order DHCP, IP,
                        // netmask, gateway.
                        return tcpConf.GetDhcp2Hex() + tcpConf.GetIP2Hex() + tcpConf.GetNetmask2Hex() + tcpConf.GetGateway2Hex();

                    }
                default:
                    {
                        throw new Exception("Data Type non trovato " + Value.GetType().ToString());
                    }

            }
        }

        /// <summary>
        /// Registers a request built from this object under Key. Dictionary.Add throws on a key
        /// already present or on a null key, and the empty catch swallows that, so a repeated
        /// subscribe keeps the first registration.
        /// </summary>
        public void SubscribeMessageCallback()
        {
            try
            {
                PacketRequest p = new PacketRequest<T>(this);
                GlobalClass.Instance.MProtHandler.RegisteredKey.Add(this.Key, p);
            }
            catch (Exception e)
            {

            }

        }

        /// <summary>
        /// Removing an absent key just returns false. Only a null key throws, and that is swallowed
        /// as well.
        /// </summary>
        public void UnsubscribeMessageCallback()
        {
            try
            {
                GlobalClass.Instance.MProtHandler.RegisteredKey.Remove(this.Key);

            }
            catch (Exception e)
            {

            }
        }
    }
}
