/*
 * Error payload carrying a type string and a human-readable message.
 */
namespace Cytarel.Center.Entities.Models
{
    public interface IErrorResponse
    {
        string Type { get; set; }
        string Message { get; set; }
    }
}
