// Stand-in for MVVM Light (GalaSoft.MvvmLight), which no registry here serves: only the members
// this project calls.
using System;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Windows.Input;

namespace GalaSoft.MvvmLight
{
    public class ObservableObject : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Unlike MVVM Light, whose Set returns a bool telling whether the field changed, this
        /// stub's Set returns nothing.
        /// </summary>
        protected void Set<T>(Expression<Func<T>> propertyExpression, ref T field, T newValue)
        {
            if (!Equals(field, newValue))
            {
                field = newValue;
                var name = ((MemberExpression)propertyExpression.Body).Member.Name;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}

namespace GalaSoft.MvvmLight.Command
{
    public class RelayCommand<T> : ICommand
    {
        private readonly Action<T> _execute;

        public RelayCommand(Action<T> execute)
        {
            _execute = execute;
        }

        public event EventHandler CanExecuteChanged
        {
            add { }
            remove { }
        }

        public bool CanExecute(object parameter)
        {
            return true;
        }

        public void Execute(object parameter)
        {
            _execute((T)parameter);
        }
    }
}
