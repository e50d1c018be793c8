/// <summary>
/// Contains the client API for the evrilix Report Server 25 web service.
/// </summary>
namespace evrilix.ReportServer.ClientApi
{
    /// <summary>
    /// Represents a client of the evrilix Report Server 25 web service.
    /// </summary>
    public interface IReportServerClient
    {
        /// <summary>
        /// Gets a service object that allows the manipulation of report template information.
        /// </summary>
        evrilix.ReportServer.ClientApi.Services.IReportTemplateService ReportTemplates { get; }

        /// <summary>
        /// Gets a service object that allows the manipulation of report task information.
        /// </summary>
        evrilix.ReportServer.ClientApi.Services.IReportTaskService ReportTasks { get; }

        /// <summary>
        /// Gets a service object that allows exporting reports.
        /// </summary>
        evrilix.ReportServer.ClientApi.Services.IExportService Exporter { get; }

        /// <summary>
        /// Gets a service object that allows the (re-) configuration of the evrilix Report Server 25 web service.
        /// </summary>
        evrilix.ReportServer.ClientApi.Services.IManagementService Management { get; }

        /// <summary>
        /// Gets a service object that allows administration of the data sources that are available to the evrilix Report Server 25 web service.
        /// </summary>
        evrilix.ReportServer.ClientApi.Services.IDataSourceService DataSources { get; }

        /// <summary>
        /// Gets a service object that allows administration of the export profiles and destinations that are available to the evrilix Report Server 25 web service.
        /// </summary>
        evrilix.ReportServer.ClientApi.Services.IExportProfileService ExportProfiles { get; }

        /// <summary>
        /// Retrieves a value indicating whether the user has a specific permission.
        /// </summary>
        /// <param name="right">The permission right that is to be checked for.</param>
        /// <returns><see langword="true" /> if the user has the permission; otherwise <see langword="false" />.</returns>
        bool HasPermissionTo(UserRights right);
    }
}
