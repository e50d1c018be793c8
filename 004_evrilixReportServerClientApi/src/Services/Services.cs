namespace evrilix.ReportServer.ClientApi.Services
{
    // The service objects that IReportServerClient hands out; no member of them is used in the repo.
    public interface IReportTemplateService { }
    public interface IReportTaskService { }
    public interface IExportService { }
    public interface IManagementService { }
    public interface IDataSourceService { }
    public interface IExportProfileService { }
}
