/*
 * Joins a third-party number with a postal code, both required at initialisation.
 */
namespace Lordaren.InterServices.Objets;

public class Tiers {
    public required NumeroTiers NumeroTiers { get; init; }

    public required string CodePostal { get; init; }
}
