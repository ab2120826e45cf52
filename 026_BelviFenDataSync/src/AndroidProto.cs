/*
 * Keeps a local operation queue in step with a remote Thrift service over a long-running loop. run
 * connects and then repeatedly checks the connection. While connected, main pulls batches from the
 * server until one is marked Last, turns each operation into a local insert, update or delete, and
 * records the indices that failed. It then queues an acknowledgement naming the last pulled
 * operation, adds local queue rows newer than the stored last ID, sends everything in one push and
 * saves the new last ID. The fields list, lastID, isPushed and zenlalorOpeas are shared across one
 * cycle's method calls without locking.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Text;
using System.Threading;

using BelviFen.DomainModel.Entities;
using BelviFen.DAL.DLL.Terminal;
using BelviFen.DAL.DLL.system;
using BelviFen.DataSync;
using BelviFen.Global;

using Thrift;
using Thrift.Transport;
using Thrift.Protocol;
using Thrift.Server;
using BelviFen.Log;

namespace BelviFen.DataSync
{
    public class AndroidProto
    {
        /// <summary>
        /// Both intervals are kept in milliseconds for Thread.Sleep; the constructor multiplies the
        /// configured seconds by 1000, so a setting of "5" gives 5000.
        /// </summary>
        private int pullInterval;
        private int syncConnInterval;
        private int port;
        /// <summary>
        /// These flags decide whether Compress and Encrypt change outgoing payloads.
        /// </summary>
        private bool ifCompressed = false;
        private bool ifEncrypted = false;
        
        /// <summary>
        /// Set when a FILL operation has already pushed the local queue in this cycle, so main does
        /// not queue the same rows twice; run resets it after every cycle.
        /// </summary>
        private bool isPushed = false;
        /// <summary>
        /// Holds the op_id of the newest queue row added to the outgoing batch; it is written to
        /// configuration only after a push succeeds.
        /// </summary>
        private long lastID = 0;

        private TTransport transport;
        private ZenlaLorService.Client client;
        private ZenlaLorOperations zenlalorOpeas;

        /// <summary>
        /// Maps queue action codes 1, 2 and 3 to INSERT, UPDATE and DELETE through
        /// action[que.action - 1]; any other code throws IndexOutOfRangeException.
        /// </summary>
        private ZenlaLorAction[] action=new ZenlaLorAction[]{
                    ZenlaLorAction.INSERT,//0
                    ZenlaLorAction.UPDATE,//1
                    ZenlaLorAction.DELETE//2
                };
        bool running = true;

        string server = string.Empty;
        string encrypteKey = string.Empty;
        string publicKey = string.Empty;
        string privateKey = string.Empty;
        string AESKey = string.Empty;

        /// <summary>
        /// Sets the order in which operations are applied after a reset signal: rows are grouped
        /// table by table in this order, and rows for tables not listed here are dropped.
        /// </summary>
        string[] tableName = new string[] 
        { 
            "user_defined_values",
            "entity_group",
            "employee",
            "employee_login",
            "employee_login_combination",
            "attendance_log",
            "personal_message",
            "personal_message2entity",
            "entity_hierarchy"
        };

        BelviFen.DomainModel.Entities.Terminal terminal = new BelviFen.DomainModel.Entities.Terminal();
        BelviFen.DAL.DLL.Terminal.Terminal terminalDAL = new BelviFen.DAL.DLL.Terminal.Terminal();
        OperationQueueDAL queueDAL = new OperationQueueDAL();
        /// <summary>
        /// Outgoing batch built during a cycle and sent by a single push in main.
        /// </summary>
        List<ZenlaLorOperation> list = new List<ZenlaLorOperation>();

        public AndroidProto()
        {
            this.pullInterval = Convert.ToInt32(ZenlaLorCommon.GetSyncInterval()) * 1000;
            this.syncConnInterval = Convert.ToInt32(ZenlaLorCommon.GetConnInterval()) * 1000;
            this.server = ZenlaLorCommon.GetServerIP();
            this.port = Convert.ToInt32(ZenlaLorCommon.GetServerPort());

            // When encryption is on, a new RSA key pair is created and both halves are exported as
            // XML strings; Connect decrypts the AES key with the public key.
            if (this.ifEncrypted == true)
            {
                System.Security.Cryptography.RSACryptoServiceProvider rsaProvider = new System.Security.Cryptography.RSACryptoServiceProvider();
                this.publicKey = rsaProvider.ToXmlString(false);
                this.privateKey = rsaProvider.ToXmlString(true);
            }
        }

        /// <summary>
        /// A client ID of "0" means none is stored yet, so a new one is generated, saved and read
        /// back, which keeps the value the same as its stored form. An empty MaxOperations setting
        /// becomes 0; otherwise the value is multiplied by 1024, so "4" gives 4096.
        /// </summary>
        private ZenlaLorOpenInfo getZenlaLorOpenInfo()
        {
            string clientID = ZenlaLorCommon.GetClientID();
            if (clientID == "0")
            {
                ZenlaLorCommon.SetClientID(ZenlaLorCommon.Getlong().ToString());
                clientID = ZenlaLorCommon.GetClientID();
            }
            string maxOperations = ZenlaLorCommon.GetMaxOperations();

            ZenlaLorOpenInfo zkOpenInfo = new ZenlaLorOpenInfo
            {
                ClientId = Convert.ToInt64(clientID),
                LastId = queueDAL.GetLastOpId(),
                CoreVersion = ZenlaLorCommon.GetCoreVersion(),
                MaxOperations = maxOperations == ""?0:Convert.ToInt32(maxOperations) * 1024,
                Timestamp = ZenlaLorCommon.GetStamp(),
                CustomId = ZenlaLorCommon.GetCustomID(),
            };
            return zkOpenInfo;
        }
        /// <summary>
        /// Builds a new socket, binary protocol and client on every call. Exceptions are swallowed,
        /// so a failed open leaves the transport closed, and run simply tries again after
        /// syncConnInterval.
        /// </summary>
        private void Connect()
        {
            ZenlaLorOpenInfo zkOpenInfo = getZenlaLorOpenInfo();
            transport = new TSocket(server, port);
            TProtocol protocol = new TBinaryProtocol(transport);
            client = new ZenlaLorService.Client(protocol);
            try
            {
                transport.Open();
                client.open(zkOpenInfo);
                
                 AESKey = RSAEncryption.Decrypt(this.encrypteKey, this.publicKey);
            }
            catch (Exception)
            {
            }
        }

        public delegate void ConnectedEvent(int status);
        ConnectedEvent onConnected;
        /// <summary>
        /// The add and remove accessors read the current delegate, build the combined or reduced
        /// one, and store it only if no other thread changed the field in between; otherwise they
        /// retry, so concurrent subscribers cannot overwrite each other.
        /// </summary>
        public event ConnectedEvent OnConnected
        {
            add
            {
                ConnectedEvent eventTempC = onConnected;
                ConnectedEvent eventOldC;
                do
                {
                    eventOldC = eventTempC;
                    ConnectedEvent eventNewC = (ConnectedEvent)System.Delegate.Combine(eventOldC, value);
                    eventTempC = System.Threading.Interlocked.CompareExchange(ref onConnected, eventNewC, eventOldC);
                }
                while (eventTempC != eventOldC);
            }
            remove
            {
                ConnectedEvent eventTempC = onConnected;
                ConnectedEvent eventOldC;
                do
                {
                    eventOldC = eventTempC;
                    ConnectedEvent eventNewC = (ConnectedEvent)System.Delegate.Remove(eventOldC, value);
                    eventTempC = System.Threading.Interlocked.CompareExchange(ref onConnected, eventNewC, eventOldC);
                }
                while (eventTempC != eventOldC);
            }
        }
        
        /// <summary>
        /// Each call reports 1 (open) or 0 (closed) to subscribers before returning the open state;
        /// a null transport returns false without notifying anyone.
        /// </summary>
        private bool IsConnected()
        {
            if (transport == null) return false;
            if (onConnected != null)
            {
                if (transport.IsOpen) { onConnected(1); }
                else { onConnected(0); }
            }
            return transport.IsOpen;
        }

        /// <summary>
        /// Loops until running is false. A cycle that throws closes the transport so the next pass
        /// reconnects and does not sleep first. After any connected pass, list is cleared and
        /// isPushed is reset so a half-built batch is not carried into the next cycle.
        /// </summary>
        public void run()
        {
            Connect();
            while (running)
            {
                if (IsConnected())
                {
                   try
                    {                    
                        main();// push and pull
                        Thread.Sleep(pullInterval);
                    }
                    catch (Exception)
                    {
                        transport.Close();
                    }
                    list.Clear();
                    isPushed = false;
                }
                else
                {
                    Connect();
                    Thread.Sleep(syncConnInterval);
                }
            }

        }
        public void main()
        {
            StringBuilder sb = new StringBuilder();
            // Counts across all batches pulled in this cycle, so every reported failed index is
            // unique within the cycle.
            int index = 0;//record the ID of operation
            ZenlaLorOperations lastWithOpeas = null;//the last pulled batch holding operations, which the ACK names
            do
            {
                // Example: batches of 2, 3 and 0 operations, with the last marked Last, get
                // indices 0 to 4, and lastWithOpeas points to the second batch.
                zenlalorOpeas = client.pull();
                if (zenlalorOpeas.Operations.Count > 0) lastWithOpeas = zenlalorOpeas;
                List<ZKTOperation> zktOpeas = Convert2zktOpeas(zenlalorOpeas, ref index);
                string failed = OpeasExecute(zktOpeas);
                sb.Append(failed);
            }
            while (!zenlalorOpeas.Last);//当Last == false，还没从服务器拉到数据
            // When nothing was pulled, no acknowledgement is sent.
            if (lastWithOpeas != null)
            {
                // GetAcknowledgment reads the zenlalorOpeas field, so this assignment makes the
                // ACK name the last non-empty batch and not the final, empty one.
                zenlalorOpeas = lastWithOpeas;
                ZenlaLorOperation acknowledgement = GetAcknowledgment(sb.ToString());
                list.Add(acknowledgement);//add ACK
            }

            if (!isPushed)
            {
                PushQueue();//add pushed-queue
            }
            if (list.Count > 0)
            {
                client.push(list);
                list.Clear();
                // The last ID is saved only after push returns; if push throws, the next cycle
                // reads the old ID and sends those rows again.
                ZenlaLorCommon.SetLastID(lastID.ToString());
            }
        }
        private ZenlaLorOperation GetAcknowledgment(string failed)
        {
            // An Id of -1 is the reset marker checked in Convert2zktOpeas, and it is acknowledged
            // as 0.
            long lastOpeaID = zenlalorOpeas.Operations[zenlalorOpeas.Operations.Count - 1].Id;
            if (lastOpeaID == -1)
            {
                lastOpeaID = 0;
            }

            ZenlaLorOperation ack = new ZenlaLorOperation
            {
                Action = ZenlaLorAction.DONE,
                Id = lastOpeaID,
                Timestamp = ZenlaLorCommon.GetStamp()
            };
            // Failed indices "0,3," produce the payload "failed=0,3,"; when nothing failed, Data
            // is left unset.
            if (failed != "" && failed != null)
            {
                ack.Data = Encoding.Default.GetBytes("failed=" + failed);
            }

            Compress(ack);
            Encrypt(ack);
            return ack;
        }

        /// <summary>
        /// Each operation runs in its own try block, so one failure is logged, shown and recorded
        /// by its index with a trailing comma while the rest still run. FILL pushes the local queue
        /// immediately and sets isPushed. DONE, and any action not listed, does nothing.
        /// </summary>
        private string OpeasExecute(List<ZKTOperation> zktOpeas)
        {
          string failed = "";
            if (zktOpeas.Count > 0)
            {
                ExecuteOpe executeOpe;
                foreach (var ope in zktOpeas)
                {
                    try
                    {
                        executeOpe = new ExecuteOpe(ope);
                        switch (ope.Action)
                        {
                            case ZenlaLorAction.INSERT:
                                executeOpe.Insert();
                                break;
                            case ZenlaLorAction.UPDATE:
                                executeOpe.Update();
                                break;
                            case ZenlaLorAction.DELETE:
                                executeOpe.Delete();
                                break;
                            case ZenlaLorAction.FILL:
                                {
                                    isPushed = true;
                                    PushQueue();
                                    break;
                                }
                            case ZenlaLorAction.DONE:
                                {
                                    break;
                                }
                        }
                    }
                    catch (TProtocolException ex)
                    {
                        MessageBox.Show(ex.StackTrace, ex.Message);
                        LogHelper.Error(ex.Message, null);
                        failed += ope.index + ",";
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.StackTrace, ex.Message);
                        LogHelper.Error(ex.Message, null);
                        failed += ope.index + ",";
                    }

                }
            }
            return failed;

        }
        /// <summary>
        /// Each new queue row becomes an outgoing operation whose payload is the UTF-8 bytes of
        /// info. The payload is compressed and then encrypted; the receiving side reverses this by
        /// decrypting and then decompressing. lastID ends up as the op_id of the final row in the
        /// list.
        /// </summary>
        private void PushQueue()
        {
            IList<OperationQueue> newList = GetNewList();
            if (newList.Count > 0)
            {
                ZenlaLorOperation zenlalorOpe;
                foreach (var que in newList)
                {
                    zenlalorOpe = new ZenlaLorOperation
                    {
                        Data = Encoding.UTF8.GetBytes(que.info),
                        Id = que.op_id,
                        Timestamp = ZenlaLorCommon.GetStamp(),
                        Compressed = false,
                        Action = action[que.action - 1]
                    };
                    Compress(zenlalorOpe);
                    Encrypt(zenlalorOpe);
                    list.Add(zenlalorOpe);
                }
                lastID = newList[newList.Count - 1].op_id;
            }
        }
        /// <summary>
        /// A stored ID of 0 means start from scratch, so every queued row is returned. If the
        /// stored ID is no longer in the queue, it is replaced by the queue's last op ID and the
        /// lookup runs again. Otherwise only the rows after lastID are returned.
        /// </summary>
        private IList<OperationQueue> GetNewList()
        {
            lastID = Convert.ToInt64(ZenlaLorCommon.GetLastID());
            IList<OperationQueue> opeList;
            if (lastID == 0)
            {
                opeList = queueDAL.FindAll();//For initializing
            }
            else if (!queueDAL.IsExist(lastID))
            {
                ZenlaLorCommon.SetLastID(queueDAL.GetLastOpId().ToString());
                lastID = Convert.ToInt64(ZenlaLorCommon.GetLastID());

                opeList = GetNewList();
            }
            else
            {
                opeList = queueDAL.GetNew(lastID);
            }
            return opeList;
        }

        /// <summary>
        /// Each pulled item is decrypted, then decompressed, then wrapped with the running index,
        /// which advances by one per item.
        /// </summary>
        private List<ZKTOperation> Convert2zktOpeas(ZenlaLorOperations zenlalorOpeas, ref int index)
        {
            List<ZKTOperation> zktList = new List<ZKTOperation>();
            ZKTOperation zkt;
            foreach (var item in zenlalorOpeas.Operations)
            {
                Dencrypt(item);
                Decompress(item);
                zkt = new ZKTOperation(item, index);
                zktList.Add(zkt);
                index++;
            }

            //处理删除信号
            if (zenlalorOpeas.Operations.Count > 0 &&
                zenlalorOpeas.Operations[0].Action != ZenlaLorAction.FILL &&
                zenlalorOpeas.Operations[0].Id == -1)
            {
                // A first operation with Id -1 that is not FILL signals a full reset: the stored
                // last ID is cleared, the local queue is emptied, and operations are regrouped by
                // tableName, so entity_group rows run before employee rows.
                ZenlaLorCommon.SetLastID("0");
                queueDAL.DeleteAll();

                List<ZKTOperation> newList = new List<ZKTOperation>();
                for (int i = 0; i < tableName.Length; i++)
                {
                    newList.AddRange(zktList.FindAll(op => op.tableName == tableName[i]));
                }

                return newList;
            }
            return zktList;
        }

        private void Compress(ZenlaLorOperation ope)
        {
            if (ifCompressed)
            {
                ope.Data = ZlibCompress.CompressBytes(ope.Data);
                ope.Compressed = true;
            }
        }
        /// <summary>
        /// Decompression is applied only when the sender set Compressed on the operation.
        /// </summary>
        private void Decompress(ZenlaLorOperation ope)// implement after it is downloaded
        {
            if (ope.Compressed)
            {
                ope.Data = ZlibCompress.DecompressBytes(ope.Data);
            }
        }
        /// <summary>
        /// The bytes are turned back into a UTF-8 string before AES encryption, and the encrypted
        /// result replaces Data.
        /// </summary>
        private void Encrypt(ZenlaLorOperation ope)
        {
            if (ifEncrypted)
            {
                ope.Data = AESEncryption.AESEncrypt(Encoding.UTF8.GetString(ope.Data), AESKey);
            }
        }
        /// <summary>
        /// Decryption with AESKey is attempted only when encrypteKey is non-empty.
        /// </summary>
        private void Dencrypt(ZenlaLorOperation ope)
        {
            if (encrypteKey != string.Empty && encrypteKey!=null)
            {
                ope.Data = AESEncryption.AESDecrypt(ope.Data, AESKey);
            }
        }

        /// <summary>
        /// Uses the same connect-and-retry loop as run, but discards whatever is pulled and pushes
        /// a fixed DONE operation and a fixed INSERT payload, each with a freshly generated Id. The
        /// local list hides the field of the same name. A ZenlaLorException from push is ignored,
        /// and any other exception is shown in a message box.
        /// </summary>
        public void test()
        {
            Connect();
            while (running)
            {
                if (IsConnected())
                {
                    try
                    {

                        do
                        {
                            zenlalorOpeas = client.pull();
                        }
                        while (!zenlalorOpeas.Last);
                        List<ZenlaLorOperation> list = new List<ZenlaLorOperation>();

                        ZenlaLorOperation temp = new ZenlaLorOperation();
                        temp.Action = ZenlaLorAction.DONE;
                        temp.Data = null;
                        temp.Id = ZenlaLorCommon.Getlong();
                        list.Add(temp);

                        ZenlaLorOperation opq = new ZenlaLorOperation();
                        opq.Action = ZenlaLorAction.INSERT;
                        opq.Data = Encoding.Default.GetBytes("table=entity;_id=23;enabled=1");
                        opq.Timestamp = ZenlaLorCommon.GetStamp();
                        opq.Id = ZenlaLorCommon.Getlong();
                        list.Add(opq);

                        try
                        {
                            client.push(list);
                        }
                        catch (ZenlaLorException)
                        {
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Data.ToString());
                        }
                        Thread.Sleep(pullInterval);
                    }
                    catch (Exception)
                    {
                        transport.Close();
                        list.Clear();
                    }
                }
                else
                {
                    Connect();
                    Thread.Sleep(syncConnInterval);
                }
            }
        }
    }
}
