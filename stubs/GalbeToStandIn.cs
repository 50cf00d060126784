/*
 * Stand-in for the native scanning control and for COM, which this platform lacks; it is not part
 * of the library. It keeps the batches of its databases in memory and answers every _DGalbeTo
 * member from that state, raises the control's events through its connection point, and does
 * COM's part that Mono lacks: Register makes new GalbeTo() create a wrapper over an instance, and
 * CreateEventProvider makes the provider that _DGalbeToEvents_Event names.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using IxroVan;

namespace Stubs
{
    public sealed class GalbeToStandIn : _DGalbeTo, IConnectionPointContainer
    {
        public sealed class Stamp
        {
            public object Bitmap;
            public object Data;
            public int Transparent;
            public bool Active;
        }

        public sealed class Batch
        {
            public string Name;
            public string Queue;
            public batch_type_val Type;
            public batch_status_val Status;
            public int PageCount;
            public List<KeyValuePair<string, string>> Indexes = new List<KeyValuePair<string, string>>();
            public Dictionary<int, Dictionary<string, string>> PageIndexes = new Dictionary<int, Dictionary<string, string>>();
            public string MetaData = "";
            public Dictionary<int, Stamp> Stamps = new Dictionary<int, Stamp>();
            public List<string> Roles = new List<string>();
            public bool Locked;
            public string Destination;
        }

        private const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);

        private readonly Dictionary<string, Dictionary<int, Batch>> databases = new Dictionary<string, Dictionary<int, Batch>>();
        private readonly Dictionary<string, string[]> roles;
        private readonly EventConnectionPoint connectionPoint = new EventConnectionPoint();

        public string ActiveDatabase;
        public int ActiveBatchID;
        public int CurrentPage;
        public readonly Dictionary<int, bool> ButtonShown = new Dictionary<int, bool>();
        public readonly Dictionary<int, toolbar_btn_state_val> ButtonState = new Dictionary<int, toolbar_btn_state_val>();
        public int ApplicationIcon;
        public int ApplicationIconSize;

        /// <summary>
        /// roles holds the security role names of each database.
        /// </summary>
        public GalbeToStandIn(Dictionary<string, string[]> roles)
        {
            this.roles = roles;
        }

        /// <summary>
        /// Adds a batch, as the scanning database would.
        /// </summary>
        public Batch AddBatch(string database, int id, string name, string queue, int pageCount, batch_type_val type = batch_type_val.batch_type_image_v)
        {
            if (!databases.ContainsKey(database))
            {
                databases[database] = new Dictionary<int, Batch>();
            }
            Batch batch = new Batch { Name = name, Queue = queue, PageCount = pageCount, Type = type };
            databases[database][id] = batch;
            return batch;
        }

        /// <summary>
        /// Makes new GalbeTo() and new GalbeToClass() return a COM wrapper over control, through
        /// Mono's table of object-creation callbacks.
        /// </summary>
        public static void Register(GalbeToStandIn control)
        {
            Hashtable table = (Hashtable)typeof(ExtensibleClassFactory).GetField("hashtable", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            table[typeof(GalbeToClass)] = new ObjectCreationDelegate(outer => Marshal.GetIUnknownForObject(control));
        }

        /// <summary>
        /// Does what the runtime does when a handler is added to a GalbeTo: makes the provider
        /// that the event interface's ComEventInterface attribute names, over this control.
        /// </summary>
        public _DGalbeToEvents_Event CreateEventProvider()
        {
            ComEventInterfaceAttribute attribute = (ComEventInterfaceAttribute)Attribute.GetCustomAttribute(typeof(_DGalbeToEvents_Event), typeof(ComEventInterfaceAttribute));
            return (_DGalbeToEvents_Event)Activator.CreateInstance(attribute.EventProvider, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new object[] { this }, null);
        }

        /// <summary>
        /// Calls one _DGalbeToEvents member on every advised sink, as a person's click in the
        /// control's window does.
        /// </summary>
        public void Raise(Action<_DGalbeToEvents> call)
        {
            foreach (_DGalbeToEvents sink in new List<_DGalbeToEvents>(connectionPoint.Sinks.Values))
            {
                call(sink);
            }
        }

        private bool Canceled(Func<_DGalbeToEvents, object> call)
        {
            bool canceled = false;
            Raise(sink =>
            {
                object code = call(sink);
                canceled |= code != null && Convert.ToInt32(code) == (int)event_retcode_val.event_canceled_v;
            });
            return canceled;
        }

        private Batch Find(string database, int id)
        {
            Dictionary<int, Batch> batches;
            Batch batch;
            if (database != null && databases.TryGetValue(database, out batches) && batches.TryGetValue(id, out batch))
            {
                return batch;
            }
            return null;
        }

        private int WithBatch(string database, int id, Func<Batch, common_retcode_val> work)
        {
            Batch batch = Find(database, id);
            return Code(batch == null ? common_retcode_val.cmd_rec_not_found_v : work(batch));
        }

        private Batch Active
        {
            get { return Find(ActiveDatabase, ActiveBatchID); }
        }

        private int FromActive(ref object result, Func<Batch, object> read)
        {
            Batch batch = Active;
            if (batch == null)
            {
                return Code(common_retcode_val.cmd_not_allowed_v);
            }
            result = read(batch);
            return Code(common_retcode_val.cmd_success_v);
        }

        private static int Code(common_retcode_val code)
        {
            return (int)code;
        }

        private static bool Pairs(object names, object values, out string[] nameArray, out string[] valueArray)
        {
            nameArray = Strings(names);
            valueArray = Strings(values);
            return nameArray.Length == valueArray.Length;
        }

        private static string[] Strings(object array)
        {
            List<string> list = new List<string>();
            foreach (object item in (IEnumerable)array)
            {
                list.Add(Convert.ToString(item));
            }
            return list.ToArray();
        }

        private static void SetIndex(Batch batch, string name, string value)
        {
            int at = batch.Indexes.FindIndex(pair => pair.Key == name);
            if (at < 0)
            {
                batch.Indexes.Add(new KeyValuePair<string, string>(name, value));
            }
            else
            {
                batch.Indexes[at] = new KeyValuePair<string, string>(name, value);
            }
        }

        public short IndexPage(string Name, string Value, int Type)
        {
            Batch batch = Active;
            if (batch == null)
            {
                return (short)Code(common_retcode_val.cmd_not_allowed_v);
            }
            if (!batch.PageIndexes.ContainsKey(CurrentPage))
            {
                batch.PageIndexes[CurrentPage] = new Dictionary<string, string>();
            }
            batch.PageIndexes[CurrentPage][Name] = Value;
            return (short)Code(common_retcode_val.cmd_success_v);
        }

        public short IndexBatch(string Name, string Value, int Type)
        {
            Batch batch = Active;
            if (batch == null)
            {
                return (short)Code(common_retcode_val.cmd_not_allowed_v);
            }
            SetIndex(batch, Name, Value);
            return (short)Code(common_retcode_val.cmd_success_v);
        }

        public short ReleaseBatch()
        {
            return (short)Release("released");
        }

        private int Release(string destination)
        {
            Batch batch = Active;
            if (batch == null)
            {
                return Code(common_retcode_val.cmd_not_allowed_v);
            }
            if (Canceled(sink => { object code; sink.OnRelease(out code); return code; }))
            {
                return Code(common_retcode_val.cmd_canceled_v);
            }
            batch.Status = batch_status_val.batch_status_released_v;
            batch.Destination = destination;
            Raise(sink => sink.AfterBatchStatusChanged(ActiveDatabase, ActiveBatchID, (int)batch.Status));
            return Code(common_retcode_val.cmd_success_v);
        }

        private int Route(string destination)
        {
            Batch batch = Active;
            if (batch == null)
            {
                return Code(common_retcode_val.cmd_not_allowed_v);
            }
            if (Canceled(sink => { object code; sink.OnRoute(out code); return code; }))
            {
                return Code(common_retcode_val.cmd_canceled_v);
            }
            batch.Destination = destination;
            return Code(common_retcode_val.cmd_success_v);
        }

        public int GetQueue(out object pvbsQueueName)
        {
            Batch batch = Active;
            pvbsQueueName = batch == null ? null : batch.Queue;
            return Code(batch == null ? common_retcode_val.cmd_not_allowed_v : common_retcode_val.cmd_success_v);
        }

        public int GetActiveBatch(out object pvbsDBName, out object pvlBatchID)
        {
            Batch batch = Active;
            pvbsDBName = batch == null ? null : ActiveDatabase;
            pvlBatchID = batch == null ? (object)null : ActiveBatchID;
            return Code(batch == null ? common_retcode_val.cmd_not_allowed_v : common_retcode_val.cmd_success_v);
        }

        public int SetBatchIndexes(string bsDBName, int lBatchID, object vvaIndexNames, object vvIndexValues)
        {
            Batch batch = Find(bsDBName, lBatchID);
            string[] names, values;
            if (batch == null)
            {
                return Code(common_retcode_val.cmd_rec_not_found_v);
            }
            if (!Pairs(vvaIndexNames, vvIndexValues, out names, out values))
            {
                return Code(common_retcode_val.cmd_invalid_param_v);
            }
            for (int i = 0; i < names.Length; i++)
            {
                SetIndex(batch, names[i], values[i]);
            }
            return Code(common_retcode_val.cmd_success_v);
        }

        public int SetStamp(string bsDBName, int lDocID, int lStampType, int lTransparent, object vbaStampBitmap, object vbaStampData)
        {
            return WithBatch(bsDBName, lDocID, batch =>
            {
                batch.Stamps[lStampType] = new Stamp { Bitmap = vbaStampBitmap, Data = vbaStampData, Transparent = lTransparent };
                return common_retcode_val.cmd_success_v;
            });
        }

        public int ShowButton(int lButtonID, int lShow)
        {
            ButtonShown[lButtonID] = lShow != 0;
            return Code(common_retcode_val.cmd_success_v);
        }

        public int SetButtonState(int lButtonID, int lState)
        {
            ButtonState[lButtonID] = (toolbar_btn_state_val)lState;
            return Code(common_retcode_val.cmd_success_v);
        }

        private int FindStamp(string bsDBName, int lBatchID, int lStampType, out Stamp stamp)
        {
            Batch batch = Find(bsDBName, lBatchID);
            stamp = null;
            if (batch == null)
            {
                return Code(common_retcode_val.cmd_rec_not_found_v);
            }
            if (!batch.Stamps.TryGetValue(lStampType, out stamp))
            {
                return Code(common_retcode_val.cmd_no_stamp_found_v);
            }
            return Code(common_retcode_val.cmd_success_v);
        }

        public int GetStamp(string bsDBName, int lBatchID, int lStampType, out object pvbaStampBitmap, out object pvbaStampData)
        {
            Stamp stamp;
            int code = FindStamp(bsDBName, lBatchID, lStampType, out stamp);
            pvbaStampBitmap = stamp == null ? null : stamp.Bitmap;
            pvbaStampData = stamp == null ? null : stamp.Data;
            return code;
        }

        public int ClearStamp(string bsDBName, int lBatchID, int lStampType)
        {
            Stamp stamp;
            int code = FindStamp(bsDBName, lBatchID, lStampType, out stamp);
            if (stamp != null)
            {
                Find(bsDBName, lBatchID).Stamps.Remove(lStampType);
            }
            return code;
        }

        public int SetStampActive(string bsDBName, int lBatchID, int lStampType, int lSetActive)
        {
            Stamp stamp;
            int code = FindStamp(bsDBName, lBatchID, lStampType, out stamp);
            if (stamp != null)
            {
                stamp.Active = lSetActive != 0;
            }
            return code;
        }

        public int GetSecurityRoles(string bsDBName, out object pvlNumOfRoles, out object pvvaRoleNameArray)
        {
            string[] names;
            pvlNumOfRoles = null;
            pvvaRoleNameArray = null;
            if (bsDBName == null || !roles.TryGetValue(bsDBName, out names))
            {
                return Code(common_retcode_val.cmd_rec_not_found_v);
            }
            pvlNumOfRoles = names.Length;
            pvvaRoleNameArray = names;
            return Code(common_retcode_val.cmd_success_v);
        }

        public int SetBatchSecurityRole(string bsDBName, int lBatchID, string bsRoleName)
        {
            return WithBatch(bsDBName, lBatchID, batch =>
            {
                if (!batch.Roles.Contains(bsRoleName))
                {
                    batch.Roles.Add(bsRoleName);
                }
                return common_retcode_val.cmd_success_v;
            });
        }

        public int SetApplicationIcon(int hIcon, int lIconSize)
        {
            ApplicationIcon = hIcon;
            ApplicationIconSize = lIconSize;
            return Code(common_retcode_val.cmd_success_v);
        }

        public int InvokeRoute()
        {
            return Route(Active == null ? null : Active.Queue);
        }

        public int GetBatchIndexes(string bsDBName, int lBatchID, out object pvvaIndexNames, out object pvvaIndexValues)
        {
            Batch batch = Find(bsDBName, lBatchID);
            pvvaIndexNames = null;
            pvvaIndexValues = null;
            if (batch == null)
            {
                return Code(common_retcode_val.cmd_rec_not_found_v);
            }
            pvvaIndexNames = batch.Indexes.ConvertAll(pair => pair.Key).ToArray();
            pvvaIndexValues = batch.Indexes.ConvertAll(pair => pair.Value).ToArray();
            return Code(common_retcode_val.cmd_success_v);
        }

        public int ClearBatchIndex(string bsDBName, int lBatchID, string bsIndexName, object vIndexValue)
        {
            return WithBatch(bsDBName, lBatchID, batch =>
            {
                batch.Indexes.RemoveAll(pair => pair.Key == bsIndexName);
                return common_retcode_val.cmd_success_v;
            });
        }

        public int JumpToLogicalPage(int lPageNum)
        {
            Batch batch = Active;
            if (batch == null)
            {
                return Code(common_retcode_val.cmd_not_allowed_v);
            }
            if (lPageNum < 1 || lPageNum > batch.PageCount)
            {
                return Code(common_retcode_val.cmd_invalid_param_v);
            }
            CurrentPage = lPageNum;
            Raise(sink => sink.AfterPageChange(ActiveDatabase, ActiveBatchID, lPageNum, lPageNum));
            return Code(common_retcode_val.cmd_success_v);
        }

        public int StampExists(string bsDBName, int lBatchID, int lStampType, ref object pvlExists)
        {
            Batch batch = Find(bsDBName, lBatchID);
            if (batch == null)
            {
                return Code(common_retcode_val.cmd_rec_not_found_v);
            }
            pvlExists = batch.Stamps.ContainsKey(lStampType) ? 1 : 0;
            return Code(common_retcode_val.cmd_success_v);
        }

        public int GetCurrLogicalPageNum(ref object pvlPageNum)
        {
            return FromActive(ref pvlPageNum, batch => CurrentPage);
        }

        public int SetBatchName(string bsDBName, int lBatchID, string bsBatchName)
        {
            return WithBatch(bsDBName, lBatchID, batch =>
            {
                batch.Name = bsBatchName;
                Raise(sink => sink.AfterBatchNameChanged(bsDBName, lBatchID));
                return common_retcode_val.cmd_success_v;
            });
        }

        public int ClearBatchSecurityRole(string bsDBName, int lBatchID, string bsRoleName)
        {
            return WithBatch(bsDBName, lBatchID, batch =>
            {
                batch.Roles.Remove(bsRoleName);
                return common_retcode_val.cmd_success_v;
            });
        }

        public int GetBatchName(ref object pvbsBatchName)
        {
            return FromActive(ref pvbsBatchName, batch => batch.Name);
        }

        public int JumpToBatch(string bsDBName, int lBatchID)
        {
            return WithBatch(bsDBName, lBatchID, batch =>
            {
                if (Canceled(sink => { object code; sink.BeforeBatchChange(bsDBName, lBatchID, 1, out code); return code; }))
                {
                    return common_retcode_val.cmd_canceled_v;
                }
                ActiveDatabase = bsDBName;
                ActiveBatchID = lBatchID;
                CurrentPage = 1;
                Raise(sink => sink.AfterBatchChange(bsDBName, lBatchID, batch.Queue));
                return common_retcode_val.cmd_success_v;
            });
        }

        public int AcquireBatchLock(string bsDBName, int lBatchID, int lLockType, int lTimeOut)
        {
            return WithBatch(bsDBName, lBatchID, batch =>
            {
                if (batch.Locked)
                {
                    return common_retcode_val.cmd_access_denied_v;
                }
                batch.Locked = true;
                return common_retcode_val.cmd_success_v;
            });
        }

        public int ReleaseBatchLock(string bsDBName, int lBatchID)
        {
            return WithBatch(bsDBName, lBatchID, batch =>
            {
                batch.Locked = false;
                return common_retcode_val.cmd_success_v;
            });
        }

        public int GetCurrBatchPageCnt(ref object pvlPageCnt)
        {
            return FromActive(ref pvlPageCnt, batch => batch.PageCount);
        }

        public int ClearMetaData(string bsDBName, int lBatchID)
        {
            return SetMetaData(bsDBName, lBatchID, "");
        }

        public int GetMetaData(string bsDBName, int lBatchID, ref object pvbsMetaData)
        {
            Batch batch = Find(bsDBName, lBatchID);
            if (batch == null)
            {
                return Code(common_retcode_val.cmd_rec_not_found_v);
            }
            pvbsMetaData = batch.MetaData;
            return Code(common_retcode_val.cmd_success_v);
        }

        public int SetMetaData(string bsDBName, int lBatchID, string bsMetaData)
        {
            return WithBatch(bsDBName, lBatchID, batch =>
            {
                batch.MetaData = bsMetaData;
                return common_retcode_val.cmd_success_v;
            });
        }

        public int SetStampWithFile(string bsDBName, int lBatchID, int lStampType, int lTransparent, string bsFileName, string bsData)
        {
            return SetStamp(bsDBName, lBatchID, lStampType, lTransparent, System.IO.File.ReadAllBytes(bsFileName), bsData);
        }

        public int GetStampTextData(string bsDBName, int lBatchID, int lStampType, ref object pvbsData)
        {
            Stamp stamp;
            int code = FindStamp(bsDBName, lBatchID, lStampType, out stamp);
            if (stamp != null)
            {
                pvbsData = stamp.Data;
            }
            return code;
        }

        public int SetBatchesIndexesByQueue(string bsDBName, string bsQueueName, object vvaIndexNames, object vvaIndexValues)
        {
            Dictionary<int, Batch> batches;
            string[] names, values;
            if (bsDBName == null || !databases.TryGetValue(bsDBName, out batches))
            {
                return Code(common_retcode_val.cmd_rec_not_found_v);
            }
            if (!Pairs(vvaIndexNames, vvaIndexValues, out names, out values))
            {
                return Code(common_retcode_val.cmd_invalid_param_v);
            }
            foreach (Batch batch in batches.Values)
            {
                for (int i = 0; batch.Queue == bsQueueName && i < names.Length; i++)
                {
                    SetIndex(batch, names[i], values[i]);
                }
            }
            return Code(common_retcode_val.cmd_success_v);
        }

        public int RouteToInbox(string recipName, string inboxName, string formatName, int ocr_opt)
        {
            return Route("inbox " + recipName + "/" + inboxName + " " + formatName + " ocr " + ocr_opt);
        }

        public int GetBatchType()
        {
            Batch batch = Active;
            return batch == null ? Code(common_retcode_val.cmd_not_allowed_v) : (int)batch.Type;
        }

        public int ReleaseBatchToDV()
        {
            return Release("document vault");
        }

        public int ReleaseToInbox(string recipName, string inboxName)
        {
            return Release("inbox " + recipName + "/" + inboxName);
        }

        public int RouteToDevice(string deviceName, string formatName, int ocr_opt)
        {
            return Route("device " + deviceName + " " + formatName + " ocr " + ocr_opt);
        }

        public int RouteToDocuVault(string formatName, int ocr_opt)
        {
            return Route("document vault " + formatName + " ocr " + ocr_opt);
        }

        public void AboutBox()
        {
            Console.WriteLine("Stand-in for the scanning control, class id 14BBE102-5DB6-4605-A865-3AF983D0EC08");
        }

        /// <summary>
        /// This stub throws NotImplementedException, whereas a COM connection point container hands
        /// back an enumerator over its connection points.
        /// </summary>
        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Hands out the connection point of _DGalbeToEvents as a COM object, as the native
        /// control does, so that Marshal.ReleaseComObject accepts it.
        /// </summary>
        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            if (riid != typeof(_DGalbeToEvents).GUID)
            {
                throw new COMException("No connection point for " + riid, CONNECT_E_NOCONNECTION);
            }
            IntPtr unknown = Marshal.GetIUnknownForObject(connectionPoint);
            try
            {
                ppCP = (IConnectionPoint)Marshal.GetTypedObjectForIUnknown(unknown, Type.GetType("System.__ComObject"));
            }
            finally
            {
                Marshal.Release(unknown);
            }
        }

        private sealed class EventConnectionPoint : IConnectionPoint
        {
            public readonly SortedDictionary<int, _DGalbeToEvents> Sinks = new SortedDictionary<int, _DGalbeToEvents>();
            private int lastCookie;

            /// <summary>
            /// The sink is cast directly, so a sink without _DGalbeToEvents throws
            /// InvalidCastException here, where COM's Advise fails with CONNECT_E_CANNOTCONNECT.
            /// </summary>
            public void Advise(object pUnkSink, out int pdwCookie)
            {
                pdwCookie = ++lastCookie;
                Sinks[pdwCookie] = (_DGalbeToEvents)pUnkSink;
            }

            /// <summary>
            /// An unknown cookie is silently ignored here, whereas COM's Unadvise reports
            /// CONNECT_E_NOCONNECTION.
            /// </summary>
            public void Unadvise(int dwCookie)
            {
                Sinks.Remove(dwCookie);
            }

            public void GetConnectionInterface(out Guid pIID)
            {
                pIID = typeof(_DGalbeToEvents).GUID;
            }

            /// <summary>
            /// This throws NotImplementedException, whereas a COM connection point returns the
            /// container it belongs to.
            /// </summary>
            public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC)
            {
                throw new NotImplementedException();
            }

            public void EnumConnections(out IEnumConnections ppEnum)
            {
                throw new NotImplementedException();
            }
        }
    }
}
