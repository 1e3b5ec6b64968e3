// Stand-in for the unpublished GallaTor framework.
namespace GallaTor.Objets.References;

public enum Departement {
    Bas_Rhin = 67,
    Haut_Rhin = 68
}
