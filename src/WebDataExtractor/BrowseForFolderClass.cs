/*
 * A folder picker: set Title, call ShowDialog, then read DirectoryPath for the chosen folder. It
 * shows a FolderBrowserDialog, since Mono does not implement the FolderBrowser nested in the
 * designer's FolderNameEditor.
 */
using System.Windows.Forms;
using System.ComponentModel;
using System.Windows.Forms.Design;


namespace WebDataExtractor
{
	public class BrowseForFolderClass : FolderNameEditor
	{
      private FolderBrowserDialog browser = new FolderBrowserDialog();

      public string DirectoryPath
      {                   
         get
         {
            return browser.SelectedPath;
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
