/*
 * Pairs a third-party kind with its number.
 */
using GallaTor.Objets.References;

using Lordaren.Core.Entities;

using System;

namespace Lordaren.InterServices.Objets;

public record NumeroTiers(TypeTiersEnum TypeTiers, string Numero) {
    /// <summary>
    /// Ordinal prefix test: "68001" gives Haut_Rhin, while "67001", an empty number or any other
    /// prefix falls back to Bas_Rhin.
    /// </summary>
    public Departement ToDepartement() => Numero.StartsWith("68", StringComparison.Ordinal) ? Departement.Haut_Rhin : Departement.Bas_Rhin;
}
