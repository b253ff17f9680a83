/*
 * Declares a user's study notes per company: add one for a course, update, delete, read one and
 * list paged.
 */
using System.Data;
using Jaltavo.Entity;

namespace Jaltavo.IDAL
{
	/// <summary>
	/// 接口层Wxt_StudyNote
	/// </summary>
	public interface IJaltavo_StudyNote
	{
		#region  BasicMethod

        int addStudyNote(int companyId, int uId, int cId, string snContext);
        int updateStudyNoteById(int snId, int companyId, string snContext);
        int deleteStudyNoteById(int snId, int companyId, int uId);
        /// <summary>
        /// Reading a single note is also keyed by uId.
        /// </summary>
        DataTable getStudyNoteById(int snId, int companyId, int uId);
        DataTable getStudyNoteByAll(int pageIndex, int pageSize, out int rows, int companyId, int uId, string where);
		#endregion
	}
}
