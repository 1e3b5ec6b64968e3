/*
 * Checks the edition base classes through small test subclasses that expose their protected
 * members. A settings object registered as a singleton must reach both a Word document and an
 * Excel workbook. The service provider is only demanded when it is read. Department membership is
 * chosen according to the third-party kind.
 */
using GallaTor.Domain.Authorization.Entities;
using GallaTor.Hosting;
using GallaTor.Objets.Core;
using GallaTor.Objets.References;

using Lordaren.Apps.GestIpg;
using Lordaren.Core.Editions;
using Lordaren.Core.Entities;
using Lordaren.InterServices.Objets;

using Microsoft.Extensions.DependencyInjection;

using System;
using System.IO.Abstractions;

using Xunit;

namespace Lordaren.Core.Tests;

public class EditionsTests {
    class Entite : BaseEntity {
    }

    class Utilisateur : IUser {
    }

    /// <summary>
    /// Exposes the protected services, models directory and department rule of the multi-department
    /// base.
    /// </summary>
    class Document(IServiceProvider services) : BaseMultiDepartementWordDocument<Entite>(services, 1) {
        public IServiceProvider ServicesDocument => Services;

        public IDirectoryInfo Modeles => ModeleDirectory;

        public Departement Appartenance(Tiers ti) => DetermineDepartementAppartenance(ti);
    }

    class Classeur(IServiceProvider services) : LordarenExcelWorkbook(services) {
        public IDirectoryInfo Modeles => ModeleDirectory;

        public IUser Utilisateur => CurrentUser;
    }

    /// <summary>
    /// Document(null) is built without error in the other tests, so the exception here must come
    /// from reading Services.
    /// </summary>
    [Fact]
    public void SansServicesLeveDIMissingInitialisationException() =>
        Assert.Throws<DIMissingInitialisationException>(() => new Document(null).ServicesDocument);

    [Fact]
    public void EditionsLisentLesReglagesDuServiceProvider() {
        var reglages = new GestIpgRuntimeSettings { ModelsDirectory = new FileSystem().DirectoryInfo.New("Modeles"), User = new Utilisateur() };
        // Only the settings singleton is registered, and document and workbook must both return
        // the very same instances, since Assert.Same checks reference identity.
        var services = new ServiceCollection().AddSingleton(reglages).BuildServiceProvider();
        var document = new Document(services);
        var classeur = new Classeur(services);
        Assert.Same(reglages.ModelsDirectory, document.Modeles);
        Assert.Same(reglages.User, document.CurrentUser);
        Assert.Same(reglages.ModelsDirectory, classeur.Modeles);
        Assert.Same(reglages.User, classeur.Utilisateur);
    }

    /// <summary>
    /// Interne with 68001 over postal 67000 expects Haut_Rhin, following the number; Agriculteur
    /// with 67001 over 68000 expects Haut_Rhin, following the postal code; Autre with 68001 over
    /// 67000 expects Bas_Rhin, so the number's prefix does not decide it.
    /// </summary>
    [Theory]
    [InlineData(TypeTiersEnum.Interne, "68001", "67000", Departement.Haut_Rhin)]
    [InlineData(TypeTiersEnum.Agriculteur, "67001", "68000", Departement.Haut_Rhin)]
    [InlineData(TypeTiersEnum.Autre, "68001", "67000", Departement.Bas_Rhin)]
    public void DetermineDepartementAppartenance(TypeTiersEnum type, string numero, string codePostal, Departement attendu) =>
        Assert.Equal(attendu, new Document(null).Appartenance(new Tiers { NumeroTiers = new(type, numero), CodePostal = codePostal }));

    /// <summary>
    /// A null third party must fail with ArgumentNullException even though the document has no
    /// services.
    /// </summary>
    [Fact]
    public void TiersNulLeveArgumentNullException() =>
        Assert.Throws<ArgumentNullException>(() => new Document(null).Appartenance(null));
}
