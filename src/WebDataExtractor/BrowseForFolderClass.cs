/*
 * Reuses the FolderBrowser nested in the designer's FolderNameEditor as a folder picker: set
 * Title, call ShowDialog, then read DirectoryPath for the chosen folder.
 */
using System.Windows.Forms;
using System.ComponentModel;
using System.Windows.Forms.Design;


namespace WebDataExtractor
{
	public class BrowseForFolderClass : FolderNameEditor
	{
      private FolderBrowser browser = new FolderBrowser();

      public string DirectoryPath
      {                   
         get
         {
            return browser.DirectoryPath;
         }
      }

      public string Title
      {                   
         set
         {
            browser.Description = value;
         }
      }      

      public DialogResult ShowDialog()
      {
         return browser.ShowDialog();
      }

      public BrowseForFolderClass()
      {                  
      }
   }
}
