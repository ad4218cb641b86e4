namespace BusinessObjects.NewsService {
    using System;
    using System.ServiceModel;
    using System.Data.SqlClient;
    using System.Data.Odbc;
    using System.Data.OleDb;
    using System.Data.Common;
    using BusinessObjects;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.service-host.example", ConfigurationName="NewsService.NewsSoap")]
    public interface NewsSoap {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.service-host.example/GetNews", ReplyAction="*")]
        BusinessObjects.NewsService.GetNewsResponse GetNews(BusinessObjects.NewsService.GetNewsRequest request);
    }
}
