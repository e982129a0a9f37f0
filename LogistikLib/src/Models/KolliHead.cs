/*
 * Data contract models for a package head and the article rows it carries, for use with
 * DataContractSerializer. Only members marked DataMember are serialized, so the PropertyChanged
 * events are not.
 */
using System.ComponentModel;
using System.Collections.Generic;
using System.Runtime.Serialization;


namespace LogistikLib.Models
{
    /// <summary>
    /// Most setters are internal, so values are filled in inside the library; Rows has a public
    /// setter.
    /// </summary>
    [DataContract]
    public class KolliHead : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        [DataMember]
        public List<KolliRow> Rows { get; set; }

        [DataMember]
        public string BatchNo { get; internal set; }

        [DataMember]
        public string BestBefore { get; internal set; }

        [DataMember]
        public string GrossVolume { get; internal set; }

        [DataMember]
        public string GrossWeight { get; internal set; }

        /// <summary>
        /// Dimensions and quantity are nullable doubles, so a missing value serializes as null,
        /// while weights, volumes and area are carried as text.
        /// </summary>
        [DataMember]
        public double? Height { get; internal set; }

        [DataMember]
        public string Identity { get; internal set; }

        [DataMember]
        public double? Length { get; internal set; }

        [DataMember]
        public string NetVolume { get; internal set; }

        [DataMember]
        public string NetWeight { get; internal set; }

        /// <summary>
        /// Number is a plain int and stays 0 when not set.
        /// </summary>
        [DataMember]
        public int Number { get; internal set; }

        [DataMember]
        public string PackageCode { get; internal set; }

        [DataMember]
        public string PackageText { get; internal set; }

        [DataMember]
        public double? Quantity { get; internal set; }

        [DataMember]
        public string SquareMeter { get; internal set; }

        [DataMember]
        public double? Width { get; internal set; }
    }

    /// <summary>
    /// Each row names an article with its batch, serial number, due date and quantity; RowNo is a
    /// plain int.
    /// </summary>
    [DataContract]
    public class KolliRow
    {
        [DataMember]
        public string ArticleNo { get; internal set; }

        [DataMember]
        public string BatchNo { get; internal set; }

        [DataMember]
        public string DueDate { get; internal set; }

        [DataMember]
        public string Name { get; internal set; }

        [DataMember]
        public double? Quantity { get; internal set; }

        [DataMember]
        public int RowNo { get; internal set; }

        [DataMember]
        public string SerialNo { get; internal set; }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string name)
        {
            // The handler is copied to a local first, so an unsubscribe on another thread between
            // the check and the call cannot cause a NullReferenceException.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
