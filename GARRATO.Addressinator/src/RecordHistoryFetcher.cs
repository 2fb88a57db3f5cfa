/*
 * Formats a two-line creation and modification history for a contact, user or group. The record is
 * loaded by ID through its own business class. The creator and modifier Guids are turned into user
 * names with User.UserName and joined to the dates using resource strings. An empty ID returns the
 * no-record message, and a report throws NotSupportedException.
 */
namespace GARRATO.Addressinator
{
  using System;

  /// <summary>
  /// Helper class that does record history fetches etc.
  /// </summary>
  public sealed class RecordHistoryFetcher
  {
    public static string GetHistory(ADObjectType type, System.Guid id)
    {
      //if this is empty then it is a placemat element (ie, cannot be edited, thus no history.)
      if (id == System.Guid.Empty) return Properties.Resources.NORECORDFOUND;

      string created = "";
      string modified = "";
      System.Guid modifier = System.Guid.Empty;
      System.Guid creator = System.Guid.Empty;

      switch (type)
      {
        case ADObjectType.Contact:
          Contact contactitem = Contact.GetItem(id);
          created = contactitem.Created;
          modified = contactitem.Modified;
          modifier = contactitem.Modifier;
          creator = contactitem.Creator;
          break;
        case ADObjectType.User:
          User useritem = User.GetItem(id);
          created = useritem.Created;
          modified = useritem.Modified;
          modifier = useritem.Modifier;
          creator = useritem.Creator;
          break;
        case ADObjectType.Group:
          // A group is found by loading the full group list and indexing it by ID.
          Groups grouplist = Groups.GetItems();
          Group groupitem = grouplist[id];
          created = groupitem.Created;
          modified = groupitem.Modified;
          modifier = groupitem.Modifier;
          creator = groupitem.Creator;
          break;
        case ADObjectType.Report:
          // Any type not named in this switch leaves the dates empty and both user Guids as
          // Guid.Empty, and those values are still formatted below.
          throw new System.NotSupportedException(Properties.Resources.REPORTHISTORYNOTSUPPORTED);
      }

      // The first line holds the creator and creation date, and the second holds the modifier and
      // modification date, separated by Environment.NewLine.
      System.Text.StringBuilder history = new System.Text.StringBuilder();
      history.Append(Properties.Resources.CREATEDDATETIME);
      history.Append(Properties.Resources.ON);
      history.Append(User.UserName(creator));
      history.Append(Properties.Resources.COMMA_SPACE);
      history.Append(created);
      history.Append(Environment.NewLine);
      history.Append(Properties.Resources.MODIFIEDDATETIME);
      history.Append(Properties.Resources.ON);
      history.Append(User.UserName(modifier));
      history.Append(Properties.Resources.COMMA_SPACE);
      history.Append(modified);
      return history.ToString();
    }

  }//end class RecordHistoryFetcher
}//end namespace GARRATO.Addressinator
