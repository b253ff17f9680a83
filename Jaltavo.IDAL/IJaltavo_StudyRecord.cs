/*
 * Declares study records per company: add a record and get the ware, set a record's show flag,
 * save study time, delete a record, and list records paged.
 */
using System.Data;
using Jaltavo.Entity;

namespace Jaltavo.IDAL
{
	/// <summary>
	/// 接口层Wxt_StudyRecord
	/// </summary>
	public interface IJaltavo_StudyRecord
	{
		#region  BasicMethod

        /// <summary>
        /// Adds a record and returns ware data in the same call, with the date passed as a string.
        /// </summary>
        DataTable addStudyRecordAndGetWareByCWId(int companyId, int uId, int cId,int cwId, string srStudyDate);
        int setStudyRecordIsShowById(int srId, int isShow, int companyId, int cId);
        int setStudyRecordStudyTimeById(int companyId, int uId, int cId, int cwId, int srTimeCount);
        int deleteStudyRecordById(int srId, int companyId, int cId);

        /// <summary>
        /// Paged list with an extra type argument after the filter.
        /// </summary>
        DataTable getStudyRecordByAll(int pageIndex, int pageSize, out int rows, int companyId, int uId, string where, int type);
		#endregion
	}
}
