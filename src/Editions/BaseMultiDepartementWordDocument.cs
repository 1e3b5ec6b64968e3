using GallaTor.Objets.Core;
using GallaTor.Objets.References;

using Lordaren.InterServices.Objets;

using System;

namespace Lordaren.Core.Editions;

public abstract class BaseMultiDepartementWordDocument<TEntity>(IServiceProvider services, int nombreExemplaires) : LordarenWordDocument<TEntity>(services, nombreExemplaires) where TEntity : BaseEntity {

    protected Departement DetermineDepartementAppartenance(Tiers ti) {
        ArgumentNullException.ThrowIfNull(ti, nameof(ti));
        Departement value;

        switch (ti.NumeroTiers.TypeTiers) {
            case Entities.TypeTiersEnum.Interne:
                value = ti.NumeroTiers.ToDepartement();
                break;

            case Entities.TypeTiersEnum.Agriculteur:
            case Entities.TypeTiersEnum.Autre:
            case Entities.TypeTiersEnum.Demandeur:
            default:
                value = ti.CodePostal.StartsWith("68", StringComparison.Ordinal) ? Departement.Haut_Rhin : Departement.Bas_Rhin;
                break;
        }

        return value;
    }
}
