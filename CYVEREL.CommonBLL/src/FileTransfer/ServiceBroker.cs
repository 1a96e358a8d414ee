/*
 * Builds client proxies for remote WCF services at runtime from a URL and a binding name, and
 * releases them afterwards. CreateWCFServiceByURL turns the name into a configured binding through
 * CreateBinding, makes a ChannelFactory for the address and returns a channel from it. FindService
 * and the one-argument overload both go through it with the basic HTTP binding. A handler on the
 * channel's Closed event closes the factory, so closing the channel through DisposeService also
 * releases the factory made for it.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace CYVEREL.CommonBLL.FileTransfer
{
    #region 对服务端进行通信管理
    /// <summary>
    /// 对服务端进行通信管理
    /// </summary>
    public class ServiceBroker
    {
        //销毁WCF服务
        public static void DisposeService<T>(T channel) where T : class
        {
            // A channel that does not implement ICommunicationObject yields null here and is left
            // alone, as is one that is already closed.
            ICommunicationObject client = channel as ICommunicationObject;
            if (client != null && client.State != CommunicationState.Closed)
            {
                try
                {
                    // A faulted channel is aborted rather than closed. If Close throws for any
                    // other reason, the catch aborts the channel, so the method does not throw.
                    if (client.State != CommunicationState.Faulted)
                        client.Close();
                    else
                        client.Abort();
                }
                catch { client.Abort(); }
            }
        }

        public static T FindService<T>(string url)
        {
            return CreateWCFServiceByURL<T>(url);
        }

        /// <summary>
        /// 动态调用远程WCF服务
        /// </summary>
        /// <typeparam name="T">服务类型</typeparam>
        /// <param name="url">服务地址</param>
        /// <returns></returns>
        public static T CreateWCFServiceByURL<T>(string url)
        {
            // The name must match a key that CreateBinding compares in lower case, here the basic
            // HTTP branch.
            return CreateWCFServiceByURL<T>(url, "basichttpbing");
        }

        /// <summary>
        /// 创建WCF服务方法
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="url"></param>
        /// <param name="bing"></param>
        /// <returns></returns>
        public static T CreateWCFServiceByURL<T>(string url, string bing)
        {
            // A null or empty url is rejected before any WCF object is created.
            if (string.IsNullOrEmpty(url))
            {
                throw new NotSupportedException("无法访问指定服务 调用的地址为空");
            }

            EndpointAddress address = new EndpointAddress(url);
            ChannelFactory<T> channelFactories = new ChannelFactory<T>(CreateBinding(bing), address);
            T channel = channelFactories.CreateChannel();
            ICommunicationObject client = channel as ICommunicationObject;
            if (client != null)
            {
                // The factory is held only by this closure. Closing the channel closes the
                // factory, and the factory is aborted if that Close throws.
                client.Closed += (s, e) =>
                {
                    try { channelFactories.Close(); }
                    catch { channelFactories.Abort(); }
                };
            }
            return channel;
        }

        /// <summary>
        /// 创建绑定类型
        /// </summary>
        /// <param name="binding"></param>
        /// <returns></returns>
        private static System.ServiceModel.Channels.Binding CreateBinding(string binding)
        {
            System.ServiceModel.Channels.Binding bind = null;
            // The name is lower-cased before every comparison, so its case does not matter. A null
            // name throws a NullReferenceException here.
            if (binding.ToLower() == "basichttpbing")
            {
                BasicHttpBinding httpBinding = new BasicHttpBinding();
                // The buffer, pool and message sizes are set to int.MaxValue (2147483647), so
                // large messages are not cut off by the default quotas.
                httpBinding.MaxBufferSize = int.MaxValue;
                httpBinding.MaxBufferPoolSize = 2147483647;
                httpBinding.MaxReceivedMessageSize = 2147483647;
                // Reader quotas are raised too, because large strings and arrays in a message
                // would otherwise fail to deserialize even under the raised message size.
                httpBinding.ReaderQuotas.MaxStringContentLength = int.MaxValue;
                httpBinding.ReaderQuotas.MaxArrayLength = int.MaxValue;
                // Each of the four timeouts is ten minutes (0 hours, 10 minutes, 0 seconds), which
                // leaves room for long transfers.
                httpBinding.CloseTimeout = new TimeSpan(0, 10, 0);
                httpBinding.OpenTimeout = new TimeSpan(0, 10, 0);
                httpBinding.ReceiveTimeout = new TimeSpan(0, 10, 0);
                httpBinding.SendTimeout = new TimeSpan(0, 10, 0);
                // With MTOM encoding, binary content travels as raw attachments instead of base64
                // text.
                httpBinding.MessageEncoding = WSMessageEncoding.Mtom;
                bind = httpBinding;
            }
            else if (binding.ToLower() == "netnamedpipebinding")
            {
                NetNamedPipeBinding netBinding = new NetNamedPipeBinding();
                netBinding.MaxReceivedMessageSize = 2147483647;
                bind = netBinding;
            }
            else if (binding.ToLower() == "netpeertcpbinding")
            {
                NetPeerTcpBinding netBinding = new NetPeerTcpBinding();
                netBinding.MaxReceivedMessageSize = 2147483647;
                bind = netBinding;
            }
            else if (binding.ToLower() == "nettcpbinding")
            {
                NetTcpBinding netBinding = new NetTcpBinding();
                netBinding.MaxReceivedMessageSize = 2147483647;
                // Security is turned off for TCP, so the service endpoint must use the same mode.
                netBinding.Security.Mode = SecurityMode.None;
                bind = netBinding;
            }
            else if (binding.ToLower() == "wsdualhttpbinding")
            {
                WSDualHttpBinding wsBinding = new WSDualHttpBinding();
                wsBinding.MaxReceivedMessageSize = 2147483647;
                bind = wsBinding;
            }
            else if (binding.ToLower() == "wsfederationhttpbinding")
            {
                WSFederationHttpBinding wsBinding = new WSFederationHttpBinding();
                wsBinding.MaxReceivedMessageSize = 2147483647;
                bind = wsBinding;
            }
            else if (binding.ToLower() == "wshttpbinding")
            {
                WSHttpBinding wsBinding = new WSHttpBinding(SecurityMode.None);
                wsBinding.MaxReceivedMessageSize = 2147483647;
                wsBinding.Security.Message.ClientCredentialType = MessageCredentialType.Windows;
                wsBinding.Security.Transport.ClientCredentialType = System.ServiceModel.HttpClientCredentialType.Windows;
                bind = wsBinding;
            }
            // A name that matches no branch returns null.
            return bind;
        }
    }

    #endregion
}
