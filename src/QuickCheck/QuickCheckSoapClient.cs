using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace JalteDex.QuickCheck
{
    /// <summary>
    /// The list of strings the activation service answers with.
    /// </summary>
    [CollectionDataContract(Name = "ArrayOfString", ItemName = "string")]
    public class ArrayOfString : List<string>
    {
    }

    /// <summary>
    /// The activation service's one operation.
    /// </summary>
    [ServiceContract(ConfigurationName = "QuickCheck.QuickCheckSoap")]
    public interface QuickCheckSoap
    {
        [OperationContract]
        ArrayOfString Validate(string productName, string uniqueCode, string machineName, int productId);
    }

    /// <summary>
    /// SOAP client of the activation service.
    /// </summary>
    public class QuickCheckSoapClient : ClientBase<QuickCheckSoap>, QuickCheckSoap
    {
        public QuickCheckSoapClient(Binding binding, EndpointAddress remoteAddress) : base(binding, remoteAddress)
        {
        }

        public ArrayOfString Validate(string productName, string uniqueCode, string machineName, int productId)
        {
            return Channel.Validate(productName, uniqueCode, machineName, productId);
        }
    }
}
