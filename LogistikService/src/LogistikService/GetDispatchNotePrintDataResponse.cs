/*
 * Print layout returned for a dispatch note: three lists of layout items for footers, headers and
 * rows. Each item holds alignment, font size and style, widths, a row type, literal data and a
 * nested list of cells. Each cell names a dataset and a data field, with a data type and a format
 * string beside its own data, alignment and widths. Both item types implement ICloneable so a
 * caller can copy a layout entry and change the copy without touching the original's nested list.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace LogistikService {

	[DataContractAttribute]
	public class GetDispatchNotePrintDataResponse : GenericResponse {

		[DataMemberAttribute()]
		[JsonPropertyAttribute("footers")]
		public List<GetDispatchNotePrintDataResponseItem> Footers {
			get;
			set;
		}= new List<GetDispatchNotePrintDataResponseItem>();

		[DataMemberAttribute()]
		[JsonPropertyAttribute("headers")]
		public List<GetDispatchNotePrintDataResponseItem> Headers {
			get;
			set;
		}= new List<GetDispatchNotePrintDataResponseItem>();

		[DataMemberAttribute()]
		[JsonPropertyAttribute("rows")]
		public List<GetDispatchNotePrintDataResponseItem> Rows {
			get;
			set;
		}= new List<GetDispatchNotePrintDataResponseItem>();
	}

	/// <summary>
	/// Unlike GetDispatchNotePrintDataResponse, this class and its row class carry no DataContract
	/// attribute, though their members have DataMember and JsonProperty.
	/// </summary>
	public class GetDispatchNotePrintDataResponseItem : System.ICloneable {

		[DataMemberAttribute()]
		[JsonPropertyAttribute("align")]
		public int Align {
			get;
			set;
		}

		[DataMemberAttribute()]
		[JsonPropertyAttribute("data")]
		public string Data {
			get;
			set;
		}= string.Empty;

		[DataMemberAttribute()]
		[JsonPropertyAttribute("fontSize")]
		public int FontSize {
			get;
			set;
		}

		[DataMemberAttribute()]
		[JsonPropertyAttribute("fontStyle")]
		public int FontStyle {
			get;
			set;
		}

		[DataMemberAttribute()]
		[JsonPropertyAttribute("items")]
		public List<GetDispatchNotePrintDataResponseItemRow> Items {
			get;
			set;
		}

		[DataMemberAttribute()]
		[JsonPropertyAttribute("maxWidth")]
		public int MaxWidth {
			get;
			set;
		}

		[DataMemberAttribute()]
		[JsonPropertyAttribute("minWidth")]
		public int MinWidth {
			get;
			set;
		}

		[DataMemberAttribute()]
		[JsonPropertyAttribute("rowType")]
		public int RowType {
			get;
			set;
		}

		/// <summary>
		/// Builds a new item with every scalar copied and a new Items list that holds a clone of
		/// each row, so adding, removing or editing rows in the copy leaves the source alone. A
		/// null Items stays null through the ?. operator, while a null entry inside Items makes
		/// w.Clone() throw NullReferenceException. Strings are shared references, and because
		/// string is immutable a change to the copy replaces the value rather than altering it.
		/// </summary>
		public object Clone()
		{
			return new GetDispatchNotePrintDataResponseItem {
				Align = this.Align,
				Data = this.Data,
				FontSize = this.FontSize,
				FontStyle = this.FontStyle,
				MaxWidth = this.MaxWidth,
				MinWidth = this.MinWidth,
				RowType = this.RowType,
				Items = this.Items?.Select(w => (GetDispatchNotePrintDataResponseItemRow)w.Clone()).ToList()
			};
		}
	}

	public class GetDispatchNotePrintDataResponseItemRow : System.ICloneable {

		[DataMemberAttribute()]
		[JsonPropertyAttribute("align")]
		public int Align {
			get;
			set;
		}

		[DataMemberAttribute()]
		[JsonPropertyAttribute("data")]
		public string Data {
			get;
			set;
		}= string.Empty;

		[DataMemberAttribute()]
		[JsonPropertyAttribute("dataField")]
		public string DataField {
			get;
			set;
		}= string.Empty;

		[DataMemberAttribute()]
		[JsonPropertyAttribute("dataset")]
		public string Dataset {
			get;
			set;
		}= string.Empty;

		[DataMemberAttribute()]
		[JsonPropertyAttribute("dataType")]
		public int DataType {
			get;
			set;
		}

		[DataMemberAttribute()]
		[JsonPropertyAttribute("format")]
		public string Format {
			get;
			set;
		}= string.Empty;

		[DataMemberAttribute()]
		[JsonPropertyAttribute("maxWidth")]
		public int MaxWidth {
			get;
			set;
		}

		[DataMemberAttribute()]
		[JsonPropertyAttribute("minWidth")]
		public int MinWidth {
			get;
			set;
		}

		/// <summary>
		/// Copies all eight properties into a new row; the row holds only strings and ints, so this
		/// shallow copy is already independent of its source.
		/// </summary>
		public object Clone()
		{
			return new GetDispatchNotePrintDataResponseItemRow {
				Data = this.Data,
				DataField = this.DataField,
				Dataset = this.Dataset,
				DataType = this.DataType,
				Format = this.Format,
				Align = this.Align,
				MinWidth = this.MinWidth,
				MaxWidth = this.MaxWidth
			};
		}
	}
}
