/*
 * Carries one search entry's name, description, destination and reserved flag, set through
 * properties or the constructor.
 */
namespace ProcessCleaner2.Models {
	public class SearchDataModel {
		public string Name { get; set; }

		public string Description { get; set; }

		public string DestinationLocation { get; set; }

		public bool IsReserved { get; set; }

		public SearchDataModel() { }

		/// <summary>
		/// Omitted arguments give an empty destination and reserved true, whereas the parameterless
		/// constructor leaves null and false.
		/// </summary>
		public SearchDataModel(string name, string description, string destLocation = "",
			bool isReserved = true) {
			this.Name = name;
			this.Description = description;
			this.DestinationLocation = destLocation;
			this.IsReserved = isReserved;
		}
	}
}
