/*
 * Defines a currency record with an identifier and title, plus an observable collection of them.
 */
namespace Valvovo.Printing.Configuration
{
    using System;
    using System.Collections.ObjectModel;

    public sealed class Currency
    {
        public Guid Id { get; set; }
        public string Title { get; set; }
    }

    public sealed class CurrencyCollection : ObservableCollection<Currency>
    {
        
    }
}
