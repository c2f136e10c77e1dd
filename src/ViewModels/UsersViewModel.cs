/*
 * One user row for listings: id, employee code, names, email and access level, with nullable role
 * name, active flag and status id, plus a status name.
 */
namespace eTaxGo.Core.Domain.ViewModels;

public class UsersViewModel
{
    public string UserId { get; set; }
    public string EmployeeCode { get; set; }
    public string FirstName { get; set; }
    public string LastName { get; set; }
    public string EmailAddress { get; set; }
    public int AccessLevel { get; set; }
    public string? RoleName { get; set; }
    public bool? IsActive { get; set; }
    public int? StatusId { get; set; }
    public string StatusName { get; set; }
}
