// Stand-in for the unpublished GallaTor framework.
namespace GallaTor.Objets.Core;

public abstract class BaseEntity {
}
