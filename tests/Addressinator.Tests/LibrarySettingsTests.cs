/*
 * Tests the Global settings object with its limits and conflict refusal, the pairing of a login
 * with a new password, user names, and the record history text.
 */
using System;
using CSLA.Security;
using GARRATO.Addressinator;
using Xunit;

namespace Addressinator.Tests
{
	public class LibrarySettingsTests : LibraryTest
	{
		[Fact]
		public void GlobalSettingsClampedAndSaved()
		{
			Global g = Global.GetItem();
			// MaxEmails is clamped to 1 to 500, so 0 becomes 1 and 750 becomes 500. An empty
			// delimiter falls back to a comma, while an empty CC address stays empty when saved.
			g.MaxEmails = 0;
			Assert.Equal(1, g.MaxEmails);
			g.MaxEmails = 750;
			Assert.Equal(500, g.MaxEmails);
			g.EmailDelimiter = ";";
			g.EmailDelimiter = "";
			Assert.Equal(",", g.EmailDelimiter);
			g.EmailCCTo = "boss@example.com";
			g.Save();
			g = Global.GetItem();
			Assert.Equal(new object[] { 500, ",", "boss@example.com" }, new object[] { g.MaxEmails, g.EmailDelimiter, g.EmailCCTo });
			g.EmailCCTo = "";
			Assert.Equal("", g.EmailCCTo);
			g.Save();
			Assert.Equal("", Global.GetItem().EmailCCTo);
		}

		[Fact]
		public void GlobalChangedElsewhereIsRefusedNamingTheUser()
		{
			// The old Modified makes theirs' save change the row, so mine is refused with the user
			// named and MaxEmails stays at 20.
			Sql("UPDATE [Global] SET Modified = '2001-01-01'");
			Global mine = Global.GetItem(), theirs = Global.GetItem();
			theirs.MaxEmails = 20;
			theirs.Save();
			mine.MaxEmails = 30;
			Assert.Contains("System Administrator", Inner(Assert.ThrowsAny<Exception>(() => mine.Save())).Message);
			Assert.Equal(20, Global.GetItem().MaxEmails);
		}

		[Fact]
		public void ANewPasswordIsSavedOnlyWithTheLoginItsHashIsMadeOf()
		{
			User admin = User.GetItem(new Guid(AyaBizUtils.ADMINISTRATOR_GUID));
			// The new password alone leaves the user invalid until the matching login is also set.
			// After saving, logging in with the pair makes the administrator the thread's
			// principal.
			admin.Password = "SINGLE_USER_PASSWORD";
			Assert.False(admin.IsValid);
			admin.Login = "SINGLE_USER_LOGIN";
			admin.Save();
			BusinessPrincipal.Login("SINGLE_USER_LOGIN", "SINGLE_USER_PASSWORD");
			Assert.Equal(admin.ID, ((BusinessPrincipal)System.Threading.Thread.CurrentPrincipal).ID);
		}

		[Fact]
		public void UserNameAndRecordHistory()
		{
			Assert.Equal("System Administrator", User.UserName(new Guid(AyaBizUtils.ADMINISTRATOR_GUID)));
			// UserName throws for an ID that has no user.
			Assert.ThrowsAny<Exception>(() => User.UserName(Guid.NewGuid()));

			Contact c = NewContact("Ann", "Lee");
			// The contact's history has two lines, created then modified, each naming the user and
			// the stored time.
			Assert.Equal("Created by System Administrator, " + c.Created + Environment.NewLine + "Modified by System Administrator, " + c.Modified,
				RecordHistoryFetcher.GetHistory(ADObjectType.Contact, c.ID));
			Guid g = NewGroup("Club");
			Assert.StartsWith("Created by System Administrator, " + Groups.GetItems()[g].Created, RecordHistoryFetcher.GetHistory(ADObjectType.Group, g));
			Assert.StartsWith("Created by System Administrator", RecordHistoryFetcher.GetHistory(ADObjectType.User, new Guid(AyaBizUtils.ADMINISTRATOR_GUID)));
			// An unsaved item gets a fixed message, and Report is not a supported type.
			Assert.Equal("No record history: this item has not been saved.", RecordHistoryFetcher.GetHistory(ADObjectType.Contact, Guid.Empty));
			Assert.Throws<NotSupportedException>(() => RecordHistoryFetcher.GetHistory(ADObjectType.Report, c.ID));
		}
	}
}
