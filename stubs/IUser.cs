// Stand-in for the unpublished GallaTor framework.
namespace GallaTor.Domain.Authorization.Entities;

public interface IUser {
}
