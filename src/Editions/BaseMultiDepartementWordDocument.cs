/*
 * Works out which of two departments a third party belongs to, for Word documents that cover both;
 * internal third parties convert their own number, and every other type, listed or not, is sorted
 * by postal code.
 */
using GallaTor.Objets.Core;
using GallaTor.Objets.References;

using Lordaren.InterServices.Objets;

using System;

namespace Lordaren.Core.Editions;

public abstract class BaseMultiDepartementWordDocument<TEntity>(IServiceProvider services, int nombreExemplaires) : LordarenWordDocument<TEntity>(services, nombreExemplaires) where TEntity : BaseEntity {

    protected Departement DetermineDepartementAppartenance(Tiers ti) {
        ArgumentNullException.ThrowIfNull(ti, nameof(ti));

        switch (ti.NumeroTiers.TypeTiers) {
            case Entities.TypeTiersEnum.Interne:
                return ti.NumeroTiers.ToDepartement();

            case Entities.TypeTiersEnum.Agriculteur:
            case Entities.TypeTiersEnum.Autre:
            case Entities.TypeTiersEnum.Demandeur:
            default:
                // Ordinal prefix test, so culture cannot change it: "68100" gives Haut_Rhin, while
                // "67000" or an empty code gives Bas_Rhin.
                return ti.CodePostal.StartsWith("68", StringComparison.Ordinal) ? Departement.Haut_Rhin : Departement.Bas_Rhin;
        }
    }
}
