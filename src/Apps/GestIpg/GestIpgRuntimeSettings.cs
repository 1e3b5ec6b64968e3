/*
 * Groups the required, init-only models directory and current user into one settings object.
 */
using GallaTor.Domain.Authorization.Entities;

using System.IO.Abstractions;

namespace Lordaren.Apps.GestIpg;

public class GestIpgRuntimeSettings {
    public required IDirectoryInfo ModelsDirectory { get; init; }

    public required IUser User { get; init; }
}
