/*
 * Creates WCF client channels from an address and a binding name, and tears them down again.
 * CreateWCFServiceByURL builds a ChannelFactory for the chosen binding and creates a channel from
 * it. It also hooks the channel's Closed event so that the factory is closed along with the
 * channel. FindService and the one-argument overload use the "http" binding by default.
 * DisposeService is the matching release step: closing the channel, or aborting it when it is
 * faulted, also releases its factory through that hook.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace CYVEREL.CommonBLL.DAFileTransfer
{
    /// <summary>
    /// 提供WCF服务代理
    /// </summary>
    public class ServiceBroker
    {
        /// <summary>
        /// 释放WCF服务
        /// </summary>        
        public static void DisposeService<T>(T channel) where T : class
        {
            // Objects that are not WCF communication objects, and channels that are already
            // closed, are left alone.
            ICommunicationObject obj = channel as ICommunicationObject;
            if (obj != null && obj.State != CommunicationState.Closed)
            {
                try
                {
                    // Close on a faulted channel throws, so a faulted channel is aborted instead;
                    // the catch also aborts when Close fails for another reason, e.g. a timeout,
                    // so the channel is still torn down.
                    if (obj.State != CommunicationState.Faulted)
                        obj.Close();
                    else
                        obj.Abort();
                }
                catch
                {
                    //防止客户端无法释放
                    obj.Abort();
                }
            }
        }

        /// <summary>
        /// 查找WCF服务
        /// </summary>
        /// <param name="url">服务地址</param>
        public static T FindService<T>(string url)
        {
            return CreateWCFServiceByURL<T>(url);
        }

        /// <summary>
        /// 使用地址创建Http/Tcp/NamePipe服务
        /// </summary>
        /// <param name="url">服务地址</param>
        /// <returns>WCF服务对象</returns>
        public static T CreateWCFServiceByURL<T>(string url)
        {

            // The default binding name "http" selects BasicHttpBinding in CreateBinding.
            return CreateWCFServiceByURL<T>(url, "http");
        }

        /// <summary>
        /// 使用地址创建Http/Tcp/NamePipe服务
        /// </summary>
        /// <param name="url">服务地址</param>
        /// <returns>WCF服务对象</returns>
        public static T CreateWCFServiceByURL<T>(string url,string bing)
        {
            if(string.IsNullOrEmpty(url))
            {
                // A null or empty address fails here, before any factory is built.
                throw new NotSupportedException("wcf地址为空");
            }
            EndpointAddress address=new EndpointAddress(url);
            // Each call builds its own factory and does not cache it, so every channel carries its
            // own factory and releases it when the channel closes.
            var CF =  new ChannelFactory<T>(CreateBinding(bing), address);
            T channel = CF.CreateChannel();
            ICommunicationObject obj = channel as ICommunicationObject;
            if (obj != null)
            {
                // Closing the channel closes its factory; if that Close throws, the factory is
                // aborted so no exception escapes the handler to whoever closed the channel.
                obj.Closed += (s, e) =>
                {
                    try { CF.Close(); }
                    catch { CF.Abort(); }
                };
            }
            return channel;
        }

        private static Binding CreateBinding(string binding)
        {
            Binding binder = null;
            // The name is compared in lower case, so "HTTP" and "http" pick the same binding; "ws"
            // and any name not listed here leave binder null.
            if(binding.ToLower()=="http")
            {
                // Sizes and quotas set to Int32.MaxValue and 10-minute timeouts allow large, slow
                // transfers; MTOM sends binary parts as raw attachments instead of inflating them
                // with Base64.
                binder=new BasicHttpBinding
                {
                    MaxBufferSize = Int32.MaxValue,
                    MaxBufferPoolSize = Int32.MaxValue,
                    MaxReceivedMessageSize = Int32.MaxValue,
                    ReaderQuotas = {
                          MaxStringContentLength = Int32.MaxValue,
                          MaxArrayLength = Int32.MaxValue
                        },
                    CloseTimeout = new TimeSpan(0, 10, 0),
                    OpenTimeout = new TimeSpan(0, 10, 0),
                    ReceiveTimeout = new TimeSpan(0, 10, 0),
                    SendTimeout = new TimeSpan(0, 10, 0),
                    MessageEncoding = WSMessageEncoding.Mtom
                };
                
            }
            else if (binding.ToLower() == "ipc")
            {
                binder = new NetNamedPipeBinding()
                {
                    MaxReceivedMessageSize = Int32.MaxValue
                };
            }
            else if (binding.ToLower() == "peertcp")
            {
                binder = new NetPeerTcpBinding()
                {
                    MaxReceivedMessageSize = Int32.MaxValue
                };
            }
            else if (binding.ToLower() == "tcp")
            {
                // Security mode is None, so the service must use a NetTcpBinding with matching
                // settings or the connection fails.
                binder = new NetTcpBinding()
                {
                    MaxReceivedMessageSize = Int32.MaxValue,
                    Security = { Mode = SecurityMode.None }
                };
            }
            else if (binding.ToLower() == "dualhttp")
            {
                binder = new WSDualHttpBinding()
                {
                    MaxReceivedMessageSize = Int32.MaxValue
                };
                

            }
            else if (binding.ToLower() == "ws")
            {
            }
            else if (binding.ToLower() == "wsfederation")
            {
                binder = new WSFederationHttpBinding()
                {
                    MaxReceivedMessageSize = Int32.MaxValue
                };
                

            }
            else if (binding.ToLower() == "wshttp")
            {
                // The constructor sets SecurityMode.None; Windows credential types are also set on
                // both the message and transport settings.
                binder = new WSHttpBinding(SecurityMode.None)
                {
                    MaxReceivedMessageSize = Int32.MaxValue,
                    Security =
                    {
                        Message = { ClientCredentialType = MessageCredentialType.Windows },
                        Transport = { ClientCredentialType = HttpClientCredentialType.Windows }
                    }
                };

            }
            // For names that match no branch, null is returned and passed as is to the
            // ChannelFactory constructor.
            return binder;
        }

    }
}
