/*
 * Base for Word documents that keep the service provider and, on every read, resolve runtime
 * settings to get the models directory and the current user. It also sets the inherited print pool
 * wait so that it does not wait on an empty pool.
 */
using GallaTor.Hosting;
using GallaTor.Objets.Core;
using GallaTor.Objets.Editions;

using Lordaren.Apps.GestIpg;

using Microsoft.Extensions.DependencyInjection;

using System;
using System.IO.Abstractions;

namespace Lordaren.Core.Editions;

public abstract class LordarenWordDocument<TEntity>(IServiceProvider services, int nombreExemplaires) : BaseWordInteropDocument<TEntity>(nombreExemplaires) where TEntity : BaseEntity {
    #region Private Members

    private readonly IServiceProvider _Services = services;

    #endregion

    #region Constructeurs

    #endregion

    #region Propriétés

    protected IServiceProvider Services {
        get {
            // Throws when no provider was supplied, rather than handing back null to derived
            // documents.
            DIMissingInitialisationException.ThrowIfNull(_Services);
            return _Services;
        }
    }

    /// <summary>
    /// GetRequiredService throws if GestIpgRuntimeSettings is not registered.
    /// </summary>
    protected IDirectoryInfo ModeleDirectory => _Services.GetRequiredService<GestIpgRuntimeSettings>().ModelsDirectory;

    public GallaTor.Domain.Authorization.Entities.IUser CurrentUser => _Services.GetRequiredService<GestIpgRuntimeSettings>().User;

    protected override bool WaitOnEmptyPrintPool => false;

    /// <summary>
    /// The inherited print wait steps by this value, with MaxWaitDuration as its cap.
    /// </summary>
    protected override int WaitDuration => 1000;
    protected override int MaxWaitDuration => 2000;

    #endregion

    #region Méthodes
    #endregion
}
