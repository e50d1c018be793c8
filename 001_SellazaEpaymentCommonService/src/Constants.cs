namespace Sellaza.Epayment.Common.Constants
{
    // The system's named security rights and features, checked by ServiceContext.HasRight/HasFeature
    // by their names; no member is named in the repo.

    public enum DefinedSecurityRight
    {
    }

    public enum DefinedFeature
    {
    }
}
