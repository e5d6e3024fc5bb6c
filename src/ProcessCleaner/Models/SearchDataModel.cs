using System.Windows.Forms;

namespace ProcessCleaner2.Models
{
  public class SearchDataModel
  {
    #region Properties
    public string Name { get; set; }

    public string Description { get; set; }

    public string DestinationLocation { get; set; }

    public bool IsReserved { get; set; }
    #endregion

    #region Constructors
    public SearchDataModel(string name, string description, string destinationLocation = "", bool isReserved = true)
    {
      this.Name = name;
      this.Description = description;
      this.DestinationLocation = destinationLocation;
      this.IsReserved = isReserved;
    }

    #endregion
  }
}
