// Stand-in for the CloudNimble.EasyAF.Core package, which the NuGet registry here does not serve.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq.Expressions;

namespace CloudNimble.EasyAF.Core;

/// <summary>
/// Base class for the entities: stores a property's new value and raises
/// <see cref="PropertyChanged"/> when it differs from the old one.
/// </summary>
public abstract class DbObservableObject : INotifyPropertyChanged
{
    /// <inheritdoc/>
    public event PropertyChangedEventHandler? PropertyChanged;

    /// <summary>
    /// Stores <paramref name="newValue"/> in <paramref name="field"/> and raises
    /// <see cref="PropertyChanged"/> with the name of the member in
    /// <paramref name="propertyExpression"/>, unless the two values are equal.
    /// </summary>
    /// <returns>True when the value changed.</returns>
    protected bool Set<T>(Expression<Func<T>> propertyExpression, ref T field, T newValue)
    {
        if (EqualityComparer<T>.Default.Equals(field, newValue))
        {
            return false;
        }
        field = newValue;
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(((MemberExpression)propertyExpression.Body).Member.Name));
        return true;
    }
}
