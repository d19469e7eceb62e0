// Stand-in for the CloudNimble.EasyAF.Core package, which the NuGet registry here does not serve.
// The entities list these interfaces, but nothing calls a member through them, so they are empty.
namespace CloudNimble.EasyAF.Core;

/// <summary>Marks an entity with an Id of type <typeparamref name="T"/>.</summary>
public interface IIdentifiable<T> { }

/// <summary>Marks an entity with a display name.</summary>
public interface IHumanReadable { }

/// <summary>Marks an entity with a creation date.</summary>
public interface ICreatedAuditable { }

/// <summary>Marks an entity that records who created it.</summary>
public interface ICreatorTrackable<T> { }

/// <summary>Marks an entity with an update date.</summary>
public interface IUpdatedAuditable { }

/// <summary>Marks an entity that records who last updated it.</summary>
public interface IUpdaterTrackable<T> { }

/// <summary>Marks an entity with an active flag.</summary>
public interface IActiveTrackable { }

/// <summary>Marks a lookup row.</summary>
public interface IDbEnum { }

/// <summary>Marks a status lookup row.</summary>
public interface IDbStatusEnum { }

/// <summary>Marks an entity with a sort order.</summary>
public interface ISortable { }

/// <summary>Marks an entity whose status is a <typeparamref name="T"/> row.</summary>
public interface IHasStatus<T> { }
