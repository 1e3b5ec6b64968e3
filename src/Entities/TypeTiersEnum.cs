/*
 * Lists the four kinds of third party, numbered from zero in declaration order.
 */
namespace Lordaren.Core.Entities;

public enum TypeTiersEnum {
    Interne,
    Agriculteur,
    Autre,
    Demandeur
}
