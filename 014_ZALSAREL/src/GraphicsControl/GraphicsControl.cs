using System.Collections.Generic;
using System.Text.Json.Serialization;
using System;

#nullable disable

namespace ZALSAREL.GraphicsControl
{
    #region IGraphicsController

    /// <summary>
    /// This interface is the root interface of the API
    /// </summary>
    public interface IGraphicsController : IDisposable
    {
        /// <summary>
        /// All graphics adapters
        /// </summary>
        IEnumerable<IGraphicsAdapter> Adapters { get; }
    }

    #endregion

    #region IGraphicsComponent
    /// <summary>
    /// Common interface for graphics components
    /// </summary>
    public interface IGraphicsComponent
    {
        /// <summary>
        /// All property groups on this component
        /// </summary>
        IEnumerable<IGraphicsPropertyGroup> PropertyGroups { get; }
    }

    /// <summary>
    /// A graphics component Id
    /// </summary>
    [JsonConverter(typeof(JsonGraphicsComponentIdConverter))]
    public interface IGraphicsComponentId : IEquatable<IGraphicsComponentId>
    {
        /// <summary>
        /// The underlying value of the id
        /// </summary>
        nint Value { get; }

        /// <summary>
        /// The type of the component
        /// </summary>
        GraphicsComponentType Type { get; }

        /// <summary>
        /// Indicates whether the id is valid or not
        /// </summary>
        bool IsValid { get; }
    }
    #endregion

    #region IGraphicsAdapter

    /// <summary>
    /// Interface for managing a graphics adapter
    /// </summary>
    public interface IGraphicsAdapter : IGraphicsComponent
    {
        /// <summary>
        /// All displays owned by this adapter
        /// </summary>
        IEnumerable<IGraphicsDisplay> Displays { get; }

        /// <summary>
        /// Memory modules owned by this adapter
        /// </summary>
        IEnumerable<IGraphicsMemoryModule> MemoryModules { get; }
    }

    #endregion

    #region IGraphicsPropertyGroup

    /// <summary>
    /// Returns the underlying property collection for a component
    /// </summary>
    public interface IGraphicsPropertyGroup
    {
        /// <summary>
        /// Property group Id
        /// </summary>
        GraphicsPropertyGroupId Id { get; }
     
        /// <summary>
        /// Properties in the group
        /// </summary>
        IEnumerable<IGraphicsProperty> Properties { get; }

        /// <summary>
        /// Reset all properties to their default values
        /// </summary>
        void ResetAllProperties();

        /// <summary>
        /// Refresh the values of all volatile properties
        /// </summary>
        void RefreshVolatileProperties();
    }

    #endregion
}
