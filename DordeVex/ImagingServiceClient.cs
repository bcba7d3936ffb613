using System.IO;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace DordeVex
{
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/ASFSI", Name = "CompositeType")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.CodeDom.Compiler.GeneratedCode("System.Runtime.Serialization", "3.0.0.0")]
    public class CompositeType : IExtensibleDataObject
    {
        private ExtensionDataObject extensionDataField;
        private bool BoolValueField;
        private string StringValueField;
        private string ReturnMessageField;
        private string FeaturesField;

        public ExtensionDataObject ExtensionData
        {
            get { return extensionDataField; }
            set { extensionDataField = value; }
        }

        [DataMember]
        public bool BoolValue
        {
            get { return BoolValueField; }
            set { BoolValueField = value; }
        }

        [DataMember]
        public string StringValue
        {
            get { return StringValueField; }
            set { StringValueField = value; }
        }

        [DataMember]
        public string ReturnMessage
        {
            get { return ReturnMessageField; }
            set { ReturnMessageField = value; }
        }

        [DataMember]
        public string Features
        {
            get { return FeaturesField; }
            set { FeaturesField = value; }
        }
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.CodeDom.Compiler.GeneratedCode("System.Runtime.Serialization", "3.0.0.0")]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/ASFSI", Name = "CompositeType")]
    public class AvailableTemplateList : IExtensibleDataObject
    {
        private ExtensionDataObject extensionDataField;
        private string systemPath;
        private string[] listOfTemplate;

        public ExtensionDataObject ExtensionData
        {
            get { return extensionDataField; }
            set { extensionDataField = value; }
        }

        [DataMember]
        public string[] ListOfTemplate
        {
            get { return listOfTemplate; }
            set { listOfTemplate = value; }
        }

        [DataMember]
        public string SystemPath
        {
            get { return systemPath; }
            set { systemPath = value; }
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [MessageContract(WrapperNamespace = "http://tempuri.org/", WrapperName = "RemoteFileInfo", IsWrapped = true)]
    public class RemoteFileInfo
    {
        [MessageHeader(Namespace = "http://tempuri.org/")]
        public string FileName;

        [MessageHeader(Namespace = "http://tempuri.org/")]
        public long Length;

        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public Stream FileByteStream;

        public RemoteFileInfo()
        {
        }

        public RemoteFileInfo(string FileName, long Length, Stream FileByteStream)
        {
            this.FileName = FileName;
            this.Length = Length;
            this.FileByteStream = FileByteStream;
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "3.0.0.0")]
    [MessageContract(WrapperNamespace = "http://tempuri.org/", WrapperName = "DownloadRequest", IsWrapped = true)]
    [System.Diagnostics.DebuggerStepThrough]
    public class DownloadRequest
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string FileName;

        public DownloadRequest()
        {
        }

        public DownloadRequest(string FileName)
        {
            this.FileName = FileName;
        }
    }
}

[System.Diagnostics.DebuggerStepThrough]
[System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "3.0.0.0")]
public class ImagingServiceClient : ClientBase<IImagingService>, IImagingService
{
    public ImagingServiceClient()
    {
    }

    public ImagingServiceClient(string endpointConfigurationName)
        : base(endpointConfigurationName)
    {
    }

    public ImagingServiceClient(string endpointConfigurationName, string remoteAddress)
        : base(endpointConfigurationName, remoteAddress)
    {
    }

    public ImagingServiceClient(string endpointConfigurationName, EndpointAddress remoteAddress)
        : base(endpointConfigurationName, remoteAddress)
    {
    }

    public ImagingServiceClient(System.ServiceModel.Channels.Binding binding, EndpointAddress remoteAddress)
        : base(binding, remoteAddress)
    {
    }

    public string GetData(int value)
    {
        return base.Channel.GetData(value);
    }

    public DordeVex.CompositeType GetDataUsingDataContract(DordeVex.CompositeType composite)
    {
        return base.Channel.GetDataUsingDataContract(composite);
    }

    public DordeVex.AvailableTemplateList GetVailableTemplates(DordeVex.AvailableTemplateList composite)
    {
        return base.Channel.GetVailableTemplates(composite);
    }

    public DordeVex.RemoteFileInfo DownloadFile(DordeVex.DownloadRequest request)
    {
        return base.Channel.DownloadFile(request);
    }

    public long DownloadFile(ref string FileName, out Stream FileByteStream)
    {
        DordeVex.DownloadRequest request = new DordeVex.DownloadRequest();
        request.FileName = FileName;
        DordeVex.RemoteFileInfo response = ((IImagingService)this).DownloadFile(request);
        FileName = response.FileName;
        FileByteStream = response.FileByteStream;
        return response.Length;
    }
}
