/*
 * Excel counterpart of the Word document base. The constructor stores the service provider, and
 * each read of the models directory or the current user resolves the runtime settings again.
 */
using GallaTor.Hosting;

using Lordaren.Apps.GestIpg;

using Microsoft.Extensions.DependencyInjection;

using System;
using System.IO.Abstractions;

namespace Lordaren.Core;

public abstract class LordarenExcelWorkbook {
    #region Private Members

    private readonly IServiceProvider _Services;

    #endregion

    #region Constructeurs

    protected LordarenExcelWorkbook(IServiceProvider services) => _Services = services;

    #endregion

    #region Propriétés

    protected IServiceProvider Services {
        get {
            DIMissingInitialisationException.ThrowIfNull(_Services);
            return _Services;
        }
    }

    /// <summary>
    /// Declared nullable here, so callers must handle a missing directory; resolution throws if the
    /// settings are not registered.
    /// </summary>
    protected IDirectoryInfo? ModeleDirectory => _Services.GetRequiredService<GestIpgRuntimeSettings>().ModelsDirectory;

    protected GallaTor.Domain.Authorization.Entities.IUser CurrentUser => _Services.GetRequiredService<GestIpgRuntimeSettings>().User;

    #endregion

    #region Méthodes

    #endregion
}
