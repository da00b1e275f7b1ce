/*
 * Set assigns and raises PropertyChanged only when the default equality comparer sees a change,
 * returning whether it did; the dispatcher is captured once, from the constructing thread.
 */
using System.ComponentModel;
using Microsoft.UI.Dispatching;

namespace dalnefen.Toolkit14;

public class ViewModelBase : INotifyPropertyChanged
{
    private readonly DispatcherQueue? _dispatcher = DispatcherQueue.GetForCurrentThread();

    public event PropertyChangedEventHandler? PropertyChanged;

    // When set, change notifications go through the dispatcher queue of the thread that created the view model.
    public bool UseLocalDispather { get; set; } = true;

    protected bool Set<T>(string propertyName, ref T field, T value)
    {
        if (EqualityComparer<T>.Default.Equals(field, value)) return false;
        field = value;
        RaisePropertyChanged(propertyName);
        return true;
    }

    protected void RaisePropertyChanged(string propertyName)
    {
        var args = new PropertyChangedEventArgs(propertyName);
        // Without a queue on that thread, or with UseLocalDispather off, the event fires at once
        // on the calling thread.
        if (UseLocalDispather && _dispatcher != null)
            _dispatcher.TryEnqueue(() => PropertyChanged?.Invoke(this, args));
        else
            PropertyChanged?.Invoke(this, args);
    }
}
