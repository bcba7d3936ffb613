using System.ServiceModel;

/// <summary>
/// The imaging web service contract ImagingServiceClient calls.
/// </summary>
[ServiceContract(ConfigurationName = "IImagingService")]
public interface IImagingService
{
    /// <summary>
    /// The service matches operations by name, so GetVailableTemplates and the others must keep
    /// their exact spelling.
    /// </summary>
    [OperationContract]
    string GetData(int value);

    [OperationContract]
    DordeVex.CompositeType GetDataUsingDataContract(DordeVex.CompositeType composite);

    [OperationContract]
    DordeVex.AvailableTemplateList GetVailableTemplates(DordeVex.AvailableTemplateList composite);

    [OperationContract]
    DordeVex.RemoteFileInfo DownloadFile(DordeVex.DownloadRequest request);
}
