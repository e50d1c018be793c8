namespace evrilix.ReportServer.ClientApi
{
    /// <summary>
    /// A permission right checked by IReportServerClient.HasPermissionTo; no member is named in the repo.
    /// </summary>
    public enum UserRights
    {
    }
}
