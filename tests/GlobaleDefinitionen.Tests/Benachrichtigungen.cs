using System.Collections.Generic;
using System.ComponentModel;

namespace GlobaleDefinitionen.Tests
{
    /// <summary>
    /// Sammelt die Namen, unter denen ein Objekt PropertyChanged meldet.
    /// </summary>
    public static class Benachrichtigungen
    {
        public static List<string> Von(INotifyPropertyChanged objekt)
        {
            var namen = new List<string>();
            objekt.PropertyChanged += (sender, e) => namen.Add(e.PropertyName);
            return namen;
        }
    }
}
