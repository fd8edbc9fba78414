/*
 * Holds the integer codes of a tagged message layout as static int fields, and the static
 * constructor gives them their values. Fields named TAG_ carry tag numbers, and most are followed
 * by a run of IDX_, ENM_, FUNCTION_ or similar fields listed after that tag. Because the fields
 * are writable statics and not const, they are not compile-time constants: they cannot be used as
 * switch case labels or attribute arguments, and any code can reassign them. The runtime runs the
 * static constructor before the first read of any field.
 */
namespace alnonex.t2sdk
{
	public class CT2tag_def
	{
		/// <summary>
		/// INTERNAL_TAG_BEGIN is 100 and INTERNAL_TAG_END is 199. That window holds every tag
		/// numbered 100 to 112 in this class, and all other tags are below 100.
		/// </summary>
		public static int INTERNAL_TAG_BEGIN;

		public static int INTERNAL_TAG_END;

		/// <summary>
		/// TAG_RAWDATALEN (1) and TAG_ARRAYLEN (2) are the lowest tag numbers; no tag here is 0.
		/// </summary>
		public static int TAG_RAWDATALEN;

		public static int TAG_ARRAYLEN;

		/// <summary>
		/// TAG_PACKET_TYPE is 3, and the four packet fields after it take 0 to 3, so
		/// INTERNAL_ANSWER_PACKET equals the tag number itself. Tag numbers and the values carried
		/// under a tag are separate number spaces and must be read by context.
		/// </summary>
		public static int TAG_PACKET_TYPE;

		public static int REQUEST_PACKET;

		public static int ANSWER_PACKET;

		public static int INTERNAL_REQUEST_PACKET;

		public static int INTERNAL_ANSWER_PACKET;

		public static int TAG_SUB_SYSTEM_NO;

		/// <summary>
		/// TAG_FUNCTION_ID is 5. The FUNCTION_ fields after it run 2 to 10, 20 to 22, 30 to 33 and
		/// 40 to 44, then 59 and 60, with nothing assigned in between. They are numbered apart from
		/// tags: FUNCTION_UFX_NOTIFY and TAG_MDB_RPC are both 60.
		/// </summary>
		public static int TAG_FUNCTION_ID;

		public static int FUNCTION_PLUGIN_REGISTER;

		public static int FUNCTION_NBR_CHANGED;

		public static int FUNCTION_OSPF;

		public static int FUNCTION_NBR_PAUSE;

		public static int FUNCTION_PUBLISH;

		public static int FUNCTION_SUBSCIBE;

		public static int FUNCTION_PLUGIN_MANAGE;

		public static int FUNCTION_SVR_STATUS;

		public static int FUNCTION_SVR_RESET;

		public static int FUNCTION_F2_REG;

		public static int FUNCTION_F2_EXCHPWD;

		public static int FUNCTION_F2_VALIDATE_CERT;

		public static int FUNCTION_T2_DATAPWD;

		public static int FUNCTION_T2_CHG_COMMPWD;

		public static int FUNCTION_T2_REG;

		public static int FUNCTION_T2_HEARTBEAT;

		public static int FUNCTION_BULK_BEGIN;

		public static int FUNCTION_BULK_DATA;

		public static int FUNCTION_BULK_END;

		public static int FUNCTION_BULK_CANCEL;

		public static int FUNCTION_LINK_STATUS;

		public static int FUNCTION_RELIABLE_TRANS;

		public static int FUNCTION_UFX_NOTIFY;

		public static int TAG_BRANCH_NO;

		/// <summary>
		/// TAG_RETURN_CODE is 7. RT_ERR_NONE is 0, RT_ERR_TRANSFER is 1, and RT_ERR_PROCESS is -1,
		/// the only negative value in the class. A non-zero test therefore catches both error
		/// codes, while a greater-than-zero test catches only RT_ERR_TRANSFER.
		/// </summary>
		public static int TAG_RETURN_CODE;

		public static int RT_ERR_NONE;

		public static int RT_ERR_PROCESS;

		public static int RT_ERR_TRANSFER;

		public static int TAG_MESSAGE_BODY;

		/// <summary>
		/// TAG_ROUTE_INFO is 9, and the six IDX_ fields after it count 0 to 5 in declaration order.
		/// Each later IDX_ group also starts at 0 and counts up by one.
		/// </summary>
		public static int TAG_ROUTE_INFO;

		public static int IDX_OSPF_NAME;

		public static int IDX_NBR_NAME;

		public static int IDX_SVR_NAME;

		public static int IDX_PLUGIN_ID;

		public static int IDX_CONNECT_ID;

		public static int IDX_MEMBER_NO;

		public static int TAG_SENDER_PATH;

		public static int TAG_PACKET_ID;

		public static int TAG_SENDERID;

		public static int TAG_PRIORITY;

		public static int TAG_TTL;

		public static int TAG_LIVE_TIME;

		public static int TAG_LOAD;

		public static int TAG_F1_SENDER;

		/// <summary>
		/// TAG_SAFE_TYPE is 18, and its three ENM_ST_ values are 0 to 2. ENM_ values restart at 0
		/// for each group, so equal values in different groups are unrelated; for example,
		/// ENM_ST_PWD and ENM_CS_OK are both 1.
		/// </summary>
		public static int TAG_SAFE_TYPE;

		public static int ENM_ST_NONE;

		public static int ENM_ST_PWD;

		public static int ENM_ST_SSL;

		public static int TAG_ERROR_NO;

		public static int TAG_ERROR_INFO;

		public static int TAG_PASSWORD;

		public static int TAG_CERT;

		public static int TAG_SERVICE_STATUS;

		public static int ENM_CS_NONE;

		public static int ENM_CS_OK;

		public static int TAG_CLIENT_ID;

		public static int TAG_EN_CLIENT_ID;

		public static int TAG_DATA_PWD;

		public static int TAG_CHANGE_PWD;

		/// <summary>
		/// ENM_CP_YES is 0 and ENM_CP_NO is 1, so testing this value for non-zero picks out NO.
		/// ENM_NP_YES and ENM_NP_NO further down follow the same rule, with 0 for yes.
		/// </summary>
		public static int ENM_CP_YES;

		public static int ENM_CP_NO;

		public static int TAG_OLD_COMM_PWD;

		public static int TAG_COMM_PWD;

		public static int TAG_IDENTITY_NAME;

		public static int TAG_LICENSE_NO;

		public static int TAG_LICENSE_DATA;

		/// <summary>
		/// IDX_MAX_SEND_PACKETS to IDX_BULK_SEND count 0 to 3 without a tag of their own declared
		/// just before them; the nearest tag above them is TAG_LICENSE_DATA (32).
		/// </summary>
		public static int IDX_MAX_SEND_PACKETS;

		public static int IDX_MAX_SEND_BYTES;

		public static int IDX_ROUTE_BY_NAME;

		public static int IDX_BULK_SEND;

		/// <summary>
		/// TAG_BULK_COMMENT to TAG_MISS_PIECES take 33 to 39 in a row. Tag numbers stay unbroken
		/// from 1 up to TAG_NODE_TYPE (77).
		/// </summary>
		public static int TAG_BULK_COMMENT;

		public static int TAG_TOTAL_LEN;

		public static int TAG_PIECES_SIZE;

		public static int TAG_RECE_SESSION_ID;

		public static int TAG_PIECES_NUMBER;

		public static int TAG_PIECES_DATA;

		public static int TAG_MISS_PIECES;

		public static int TAG_ROUTE_TYPE;

		public static int TAG_ROUTE_VALUE;

		public static int TAG_F1_ROUTE;

		public static int TAG_COMPRESS_ID;

		public static int TAG_INTERNAL_LICENSE_NO;

		public static int TAG_T1_HEAD;

		public static int TAG_SYSTEM_NO;

		public static int TAG_F1_APPEND_FLAG;

		public static int TAG_F1_RESERVED;

		public static int TAG_F1_APPEND_LEN;

		public static int TAG_SEQUECE_NO;

		public static int TAG_MSG_CENTER_RESERVED;

		public static int TAG_TIMESTAMP;

		public static int TAG_ISSUE_TYPE;

		public static int TAG_KEY_INFO;

		public static int TAG_FILE_HEAD;

		public static int TAG_F1_APPEND_DATA;

		public static int TAG_UNCOMPRESS_MSGBODY;

		/// <summary>
		/// ENM_COMPRESS is 0 and ENM_UNCOMPRESS is 1, and both are listed after
		/// TAG_UNCOMPRESS_MSGBODY (57), so a zero value matches ENM_COMPRESS.
		/// </summary>
		public static int ENM_COMPRESS;

		public static int ENM_UNCOMPRESS;

		public static int TAG_RELIABLE_BODY;

		public static int TAG_APP_RESERVED;

		/// <summary>
		/// TAG_MDB_RPC is 60. Its seven IDX_MDB_RPC_ fields count 0 to 6, with the four ARG fields
		/// at 3 to 6.
		/// </summary>
		public static int TAG_MDB_RPC;

		public static int IDX_MDB_RPC_REQUESTID;

		public static int IDX_MDB_RPC_PROCEDURE;

		public static int IDX_MDB_RPC_RETCODE;

		public static int IDX_MDB_RPC_ARG1;

		public static int IDX_MDB_RPC_ARG2;

		public static int IDX_MDB_RPC_ARG3;

		public static int IDX_MDB_RPC_ARG4;

		/// <summary>
		/// TAG_MULT_PROC (61) is followed by five IDX_ fields at 0 to 4. TAG_FIX_INFO (65) further
		/// down is followed by four at 0 to 3.
		/// </summary>
		public static int TAG_MULT_PROC;

		public static int IDX_DEST_SUBPROC_ID;

		public static int IDX_PROC_PACKET_ID;

		public static int IDX_SOUR_SUBPROC_ID;

		public static int IDX_SEND_MODE;

		public static int IDX_DEST_SERVER_ID;

		public static int TAG_IDENTITY_TYPE;

		public static int TAG_ASYN_REGISTER_ID;

		public static int TAG_JAVA_SENDID;

		public static int TAG_FIX_INFO;

		public static int IDX_FIX_SENDID;

		public static int IDX_FIX_DEST_NAME;

		public static int IDX_FIX_MODE;

		public static int IDX_FIX_ARG2;

		public static int TAG_BYPASS_ORGREQ;

		public static int TAG_BRIDGE_ORGREQ;

		public static int TAG_BRIDGE_SEND;

		public static int TAG_MOBILE_RESERVED;

		public static int TAG_MOBILE_NV;

		public static int TAG_COMP_ID;

		public static int TAG_MULTI_CONVERSATION;

		public static int IDX_CONVER_FLAG;

		public static int IDX_CONVER_NO;

		public static int IDX_CONVER_APP_FLAG;

		public static int IDX_CONVER_SEQ_NO;

		public static int IDX_CONVER_ACK_NO;

		public static int TAG_JRES_SENDER_INFO;

		public static int IDX_JRES_NODE_NAME;

		public static int IDX_JRES_NODE_NO;

		public static int IDX_JRES_CONNECT_ID;

		public static int IDX_JRES_PLUGIN_NAME;

		public static int IDX_JRES_MEMBER_NO;

		public static int TAG_JRES_ROUTE_INFO;

		public static int TAG_JRES_SERVICE_ID;

		public static int TAG_JRES_PASSED_NODES;

		/// <summary>
		/// TAG_NODE_TYPE at 77 ends the unbroken run of tags from 1. NODE_TYPE_JRES and
		/// NODE_TYPE_CRES are 1 and 2, so unlike the ENM_ groups this set has no 0 value.
		/// </summary>
		public static int TAG_NODE_TYPE;

		public static int NODE_TYPE_JRES;

		public static int NODE_TYPE_CRES;

		/// <summary>
		/// TAG_SYSTEM_INFO is 80, which leaves 78 and 79 unassigned. Its group of nine positions, 0
		/// to 8, is the longest run here. SDK_DEADLINE, at 4, lacks the IDX_ prefix but sits in
		/// that sequence between IDX_SDK_HEARTBEAT and IDX_UFX_TIME.
		/// </summary>
		public static int TAG_SYSTEM_INFO;

		public static int IDX_SDK_VER;

		public static int IDX_SDK_CHECKSUM;

		public static int IDX_SDK_IP_MAC;

		public static int IDX_SDK_HEARTBEAT;

		public static int SDK_DEADLINE;

		public static int IDX_UFX_TIME;

		public static int IDX_COMM_INDEX;

		public static int IDX_COMM_CHANNELID;

		public static int IDX_COMM_CONNECTID;

		public static int TAG_CLIENTFIX_PWD;

		public static int TAG_CLIENTDYN_PWD;

		public static int TAG_COMMPRI_PWD;

		public static int TAG_COMMPUB_PWD;

		public static int TAG_SYN_FLAG;

		public static int TAG_COMMPRESS_RATE;

		public static int TAG_MC_TOPICNO;

		public static int TAG_MC_TOPICNAME;

		public static int TAG_MCSESSION_CONNECT;

		public static int TAG_MCSESSION_INFO;

		public static int IDX_SELF_CONNECTNO;

		public static int IDX_OPPOSITE_CONNECTNO;

		public static int IDX_SEND_SEQUENO;

		public static int IDX_NEXTRECV_SEQUENO;

		/// <summary>
		/// IDX_SUBCRIBE_INDEX is 4 in the TAG_MCSESSION_INFO group, while the similarly named
		/// IDX_MCSUBCRIBE_INDEX is 0 in the TAG_MCSUBCRIBE_INFO group, so the two cannot be
		/// swapped.
		/// </summary>
		public static int IDX_SUBCRIBE_INDEX;

		public static int IDX_HEART_TIME;

		public static int TAG_MCSUBCRIBE_INFO;

		public static int IDX_MCSUBCRIBE_INDEX;

		public static int IDX_SENDINTERVAL;

		public static int IDX_RETURNFILEDS;

		public static int IDX_REPLACE;

		public static int IDX_REBULID;

		public static int IDX_BORN_SUBSCRIBE;

		public static int TAG_MCADDITION_DATA;

		public static int TAG_MCNOTIFY_STATUS;

		public static int TAG_MCFILTER_INFO;

		/// <summary>
		/// Each IDX_FILTERINDEX_ value is one below its suffix: IDX_FILTERINDEX_1 is 0 and
		/// IDX_FILTERINDEX_6 is 5.
		/// </summary>
		public static int IDX_FILTERINDEX_1;

		public static int IDX_FILTERINDEX_2;

		public static int IDX_FILTERINDEX_3;

		public static int IDX_FILTERINDEX_4;

		public static int IDX_FILTERINDEX_5;

		public static int IDX_FILTERINDEX_6;

		public static int TAG_MCAPPLICATION_NAME;

		public static int TAG_MCMSG_ID;

		public static int TAG_MCTOKEN_ID;

		public static int TAG_MCCOMPATIBLE_FLAG;

		/// <summary>
		/// TAG_MCRESET_MSGNO, at 99, is the last tag below INTERNAL_TAG_BEGIN. The next MC tags,
		/// TAG_MCMSGCENTER_INFO and TAG_MCPERSIS_INFO, jump to 110 and 111, inside that window.
		/// </summary>
		public static int TAG_MCRESET_MSGNO;

		public static int TAG_MCMSGCENTER_INFO;

		public static int IDX_MSGCENTER_FUNCID;

		public static int IDX_MSGCENTER_PACKTYPE;

		public static int IDX_MSGCENTER_PACKID;

		public static int IDX_MSGCENTER_SENDERPATH;

		public static int IDX_MSGCENTER_LOGINCNT;

		public static int TAG_MCPERSIS_INFO;

		public static int IDX_PERSIS_INTERNELNO;

		public static int IDX_PERSIS_MSGLIFE;

		public static int IDX_MSG_TIME;

		public static int IDX_PUBLISHER_NO;

		public static int IDX_MSG_OPPOTIME;

		/// <summary>
		/// Declaration order is not numeric order here: TAG_MCMSGCENTER_INFO (110),
		/// TAG_MCPERSIS_INFO (111) and TAG_MC_CHILDFLAG (112) are listed before TAG_INTERNAL_ROUTE
		/// (100) through TAG_CONNECT_ID (106).
		/// </summary>
		public static int TAG_MC_CHILDFLAG;

		public static int TAG_INTERNAL_ROUTE;

		/// <summary>
		/// These names echo the TAG_ROUTE_INFO group, but the positions differ. IDX_IR_SVR_NAME is
		/// 1 where IDX_SVR_NAME is 2, and IDX_IR_MEMBER_NO is 4 where IDX_MEMBER_NO is 5, so the
		/// two sets are not interchangeable.
		/// </summary>
		public static int IDX_IR_IPC_CHANNEL;

		public static int IDX_IR_SVR_NAME;

		public static int IDX_IR_PLUGIN_ID;

		public static int IDX_IR_CONNECT_ID;

		public static int IDX_IR_MEMBER_NO;

		/// <summary>
		/// ENM_NF_UP, ENM_NF_DOWN and ENM_NF_UNKNOWN take 0, 1 and 2, so this flag has a third
		/// state besides up and down.
		/// </summary>
		public static int TAG_NBR_FLAG;

		public static int ENM_NF_UP;

		public static int ENM_NF_DOWN;

		public static int ENM_NF_UNKNOWN;

		public static int TAG_NBR_PROXY;

		public static int ENM_NP_YES;

		public static int ENM_NP_NO;

		public static int TAG_CHANGE_FLAG;

		public static int ENM_CF_CONNECT;

		public static int ENM_CF_DISCONNECT;

		/// <summary>
		/// ENM_FROM_DOWN is 0 and ENM_FROM_UP is 1, the reverse of ENM_NF_UP (0) and ENM_NF_DOWN
		/// (1), so up and down values cannot be carried across between these two tags.
		/// </summary>
		public static int TAG_FROM;

		public static int ENM_FROM_DOWN;

		public static int ENM_FROM_UP;

		/// <summary>
		/// TAG_CONNECT_ID is 106. The numbers 105 and 107 to 109 are not assigned, and 112 is the
		/// highest tag number here.
		/// </summary>
		public static int TAG_CONNECT_ID;

		/// <summary>
		/// Sets each field once, working from the last declared field back to the first. No
		/// assignment reads another field, so the order changes no value.
		/// </summary>
		static CT2tag_def()
		{
			CT2tag_def.TAG_CONNECT_ID = 106;
			CT2tag_def.ENM_FROM_UP = 1;
			CT2tag_def.ENM_FROM_DOWN = 0;
			CT2tag_def.TAG_FROM = 104;
			CT2tag_def.ENM_CF_DISCONNECT = 1;
			CT2tag_def.ENM_CF_CONNECT = 0;
			CT2tag_def.TAG_CHANGE_FLAG = 103;
			CT2tag_def.ENM_NP_NO = 1;
			CT2tag_def.ENM_NP_YES = 0;
			CT2tag_def.TAG_NBR_PROXY = 102;
			CT2tag_def.ENM_NF_UNKNOWN = 2;
			CT2tag_def.ENM_NF_DOWN = 1;
			CT2tag_def.ENM_NF_UP = 0;
			CT2tag_def.TAG_NBR_FLAG = 101;
			CT2tag_def.IDX_IR_MEMBER_NO = 4;
			CT2tag_def.IDX_IR_CONNECT_ID = 3;
			CT2tag_def.IDX_IR_PLUGIN_ID = 2;
			CT2tag_def.IDX_IR_SVR_NAME = 1;
			CT2tag_def.IDX_IR_IPC_CHANNEL = 0;
			CT2tag_def.TAG_INTERNAL_ROUTE = 100;
			CT2tag_def.TAG_MC_CHILDFLAG = 112;
			CT2tag_def.IDX_MSG_OPPOTIME = 4;
			CT2tag_def.IDX_PUBLISHER_NO = 3;
			CT2tag_def.IDX_MSG_TIME = 2;
			CT2tag_def.IDX_PERSIS_MSGLIFE = 1;
			CT2tag_def.IDX_PERSIS_INTERNELNO = 0;
			CT2tag_def.TAG_MCPERSIS_INFO = 111;
			CT2tag_def.IDX_MSGCENTER_LOGINCNT = 4;
			CT2tag_def.IDX_MSGCENTER_SENDERPATH = 3;
			CT2tag_def.IDX_MSGCENTER_PACKID = 2;
			CT2tag_def.IDX_MSGCENTER_PACKTYPE = 1;
			CT2tag_def.IDX_MSGCENTER_FUNCID = 0;
			CT2tag_def.TAG_MCMSGCENTER_INFO = 110;
			CT2tag_def.TAG_MCRESET_MSGNO = 99;
			CT2tag_def.TAG_MCCOMPATIBLE_FLAG = 98;
			CT2tag_def.TAG_MCTOKEN_ID = 97;
			CT2tag_def.TAG_MCMSG_ID = 96;
			CT2tag_def.TAG_MCAPPLICATION_NAME = 95;
			CT2tag_def.IDX_FILTERINDEX_6 = 5;
			CT2tag_def.IDX_FILTERINDEX_5 = 4;
			CT2tag_def.IDX_FILTERINDEX_4 = 3;
			CT2tag_def.IDX_FILTERINDEX_3 = 2;
			CT2tag_def.IDX_FILTERINDEX_2 = 1;
			CT2tag_def.IDX_FILTERINDEX_1 = 0;
			CT2tag_def.TAG_MCFILTER_INFO = 94;
			CT2tag_def.TAG_MCNOTIFY_STATUS = 93;
			CT2tag_def.TAG_MCADDITION_DATA = 92;
			CT2tag_def.IDX_BORN_SUBSCRIBE = 5;
			CT2tag_def.IDX_REBULID = 4;
			CT2tag_def.IDX_REPLACE = 3;
			CT2tag_def.IDX_RETURNFILEDS = 2;
			CT2tag_def.IDX_SENDINTERVAL = 1;
			CT2tag_def.IDX_MCSUBCRIBE_INDEX = 0;
			CT2tag_def.TAG_MCSUBCRIBE_INFO = 91;
			CT2tag_def.IDX_HEART_TIME = 5;
			CT2tag_def.IDX_SUBCRIBE_INDEX = 4;
			CT2tag_def.IDX_NEXTRECV_SEQUENO = 3;
			CT2tag_def.IDX_SEND_SEQUENO = 2;
			CT2tag_def.IDX_OPPOSITE_CONNECTNO = 1;
			CT2tag_def.IDX_SELF_CONNECTNO = 0;
			CT2tag_def.TAG_MCSESSION_INFO = 90;
			CT2tag_def.TAG_MCSESSION_CONNECT = 89;
			CT2tag_def.TAG_MC_TOPICNAME = 88;
			CT2tag_def.TAG_MC_TOPICNO = 87;
			CT2tag_def.TAG_COMMPRESS_RATE = 86;
			CT2tag_def.TAG_SYN_FLAG = 85;
			CT2tag_def.TAG_COMMPUB_PWD = 84;
			CT2tag_def.TAG_COMMPRI_PWD = 83;
			CT2tag_def.TAG_CLIENTDYN_PWD = 82;
			CT2tag_def.TAG_CLIENTFIX_PWD = 81;
			CT2tag_def.IDX_COMM_CONNECTID = 8;
			CT2tag_def.IDX_COMM_CHANNELID = 7;
			CT2tag_def.IDX_COMM_INDEX = 6;
			CT2tag_def.IDX_UFX_TIME = 5;
			CT2tag_def.SDK_DEADLINE = 4;
			CT2tag_def.IDX_SDK_HEARTBEAT = 3;
			CT2tag_def.IDX_SDK_IP_MAC = 2;
			CT2tag_def.IDX_SDK_CHECKSUM = 1;
			CT2tag_def.IDX_SDK_VER = 0;
			CT2tag_def.TAG_SYSTEM_INFO = 80;
			CT2tag_def.NODE_TYPE_CRES = 2;
			CT2tag_def.NODE_TYPE_JRES = 1;
			CT2tag_def.TAG_NODE_TYPE = 77;
			CT2tag_def.TAG_JRES_PASSED_NODES = 76;
			CT2tag_def.TAG_JRES_SERVICE_ID = 75;
			CT2tag_def.TAG_JRES_ROUTE_INFO = 74;
			CT2tag_def.IDX_JRES_MEMBER_NO = 4;
			CT2tag_def.IDX_JRES_PLUGIN_NAME = 3;
			CT2tag_def.IDX_JRES_CONNECT_ID = 2;
			CT2tag_def.IDX_JRES_NODE_NO = 1;
			CT2tag_def.IDX_JRES_NODE_NAME = 0;
			CT2tag_def.TAG_JRES_SENDER_INFO = 73;
			CT2tag_def.IDX_CONVER_ACK_NO = 4;
			CT2tag_def.IDX_CONVER_SEQ_NO = 3;
			CT2tag_def.IDX_CONVER_APP_FLAG = 2;
			CT2tag_def.IDX_CONVER_NO = 1;
			CT2tag_def.IDX_CONVER_FLAG = 0;
			CT2tag_def.TAG_MULTI_CONVERSATION = 72;
			CT2tag_def.TAG_COMP_ID = 71;
			CT2tag_def.TAG_MOBILE_NV = 70;
			CT2tag_def.TAG_MOBILE_RESERVED = 69;
			CT2tag_def.TAG_BRIDGE_SEND = 68;
			CT2tag_def.TAG_BRIDGE_ORGREQ = 67;
			CT2tag_def.TAG_BYPASS_ORGREQ = 66;
			CT2tag_def.IDX_FIX_ARG2 = 3;
			CT2tag_def.IDX_FIX_MODE = 2;
			CT2tag_def.IDX_FIX_DEST_NAME = 1;
			CT2tag_def.IDX_FIX_SENDID = 0;
			CT2tag_def.TAG_FIX_INFO = 65;
			CT2tag_def.TAG_JAVA_SENDID = 64;
			CT2tag_def.TAG_ASYN_REGISTER_ID = 63;
			CT2tag_def.TAG_IDENTITY_TYPE = 62;
			CT2tag_def.IDX_DEST_SERVER_ID = 4;
			CT2tag_def.IDX_SEND_MODE = 3;
			CT2tag_def.IDX_SOUR_SUBPROC_ID = 2;
			CT2tag_def.IDX_PROC_PACKET_ID = 1;
			CT2tag_def.IDX_DEST_SUBPROC_ID = 0;
			CT2tag_def.TAG_MULT_PROC = 61;
			CT2tag_def.IDX_MDB_RPC_ARG4 = 6;
			CT2tag_def.IDX_MDB_RPC_ARG3 = 5;
			CT2tag_def.IDX_MDB_RPC_ARG2 = 4;
			CT2tag_def.IDX_MDB_RPC_ARG1 = 3;
			CT2tag_def.IDX_MDB_RPC_RETCODE = 2;
			CT2tag_def.IDX_MDB_RPC_PROCEDURE = 1;
			CT2tag_def.IDX_MDB_RPC_REQUESTID = 0;
			CT2tag_def.TAG_MDB_RPC = 60;
			CT2tag_def.TAG_APP_RESERVED = 59;
			CT2tag_def.TAG_RELIABLE_BODY = 58;
			CT2tag_def.ENM_UNCOMPRESS = 1;
			CT2tag_def.ENM_COMPRESS = 0;
			CT2tag_def.TAG_UNCOMPRESS_MSGBODY = 57;
			CT2tag_def.TAG_F1_APPEND_DATA = 56;
			CT2tag_def.TAG_FILE_HEAD = 55;
			CT2tag_def.TAG_KEY_INFO = 54;
			CT2tag_def.TAG_ISSUE_TYPE = 53;
			CT2tag_def.TAG_TIMESTAMP = 52;
			CT2tag_def.TAG_MSG_CENTER_RESERVED = 51;
			CT2tag_def.TAG_SEQUECE_NO = 50;
			CT2tag_def.TAG_F1_APPEND_LEN = 49;
			CT2tag_def.TAG_F1_RESERVED = 48;
			CT2tag_def.TAG_F1_APPEND_FLAG = 47;
			CT2tag_def.TAG_SYSTEM_NO = 46;
			CT2tag_def.TAG_T1_HEAD = 45;
			CT2tag_def.TAG_INTERNAL_LICENSE_NO = 44;
			CT2tag_def.TAG_COMPRESS_ID = 43;
			CT2tag_def.TAG_F1_ROUTE = 42;
			CT2tag_def.TAG_ROUTE_VALUE = 41;
			CT2tag_def.TAG_ROUTE_TYPE = 40;
			CT2tag_def.TAG_MISS_PIECES = 39;
			CT2tag_def.TAG_PIECES_DATA = 38;
			CT2tag_def.TAG_PIECES_NUMBER = 37;
			CT2tag_def.TAG_RECE_SESSION_ID = 36;
			CT2tag_def.TAG_PIECES_SIZE = 35;
			CT2tag_def.TAG_TOTAL_LEN = 34;
			CT2tag_def.TAG_BULK_COMMENT = 33;
			CT2tag_def.IDX_BULK_SEND = 3;
			CT2tag_def.IDX_ROUTE_BY_NAME = 2;
			CT2tag_def.IDX_MAX_SEND_BYTES = 1;
			CT2tag_def.IDX_MAX_SEND_PACKETS = 0;
			CT2tag_def.TAG_LICENSE_DATA = 32;
			CT2tag_def.TAG_LICENSE_NO = 31;
			CT2tag_def.TAG_IDENTITY_NAME = 30;
			CT2tag_def.TAG_COMM_PWD = 29;
			CT2tag_def.TAG_OLD_COMM_PWD = 28;
			CT2tag_def.ENM_CP_NO = 1;
			CT2tag_def.ENM_CP_YES = 0;
			CT2tag_def.TAG_CHANGE_PWD = 27;
			CT2tag_def.TAG_DATA_PWD = 26;
			CT2tag_def.TAG_EN_CLIENT_ID = 25;
			CT2tag_def.TAG_CLIENT_ID = 24;
			CT2tag_def.ENM_CS_OK = 1;
			CT2tag_def.ENM_CS_NONE = 0;
			CT2tag_def.TAG_SERVICE_STATUS = 23;
			CT2tag_def.TAG_CERT = 22;
			CT2tag_def.TAG_PASSWORD = 21;
			CT2tag_def.TAG_ERROR_INFO = 20;
			CT2tag_def.TAG_ERROR_NO = 19;
			CT2tag_def.ENM_ST_SSL = 2;
			CT2tag_def.ENM_ST_PWD = 1;
			CT2tag_def.ENM_ST_NONE = 0;
			CT2tag_def.TAG_SAFE_TYPE = 18;
			CT2tag_def.TAG_F1_SENDER = 17;
			CT2tag_def.TAG_LOAD = 16;
			CT2tag_def.TAG_LIVE_TIME = 15;
			CT2tag_def.TAG_TTL = 14;
			CT2tag_def.TAG_PRIORITY = 13;
			CT2tag_def.TAG_SENDERID = 12;
			CT2tag_def.TAG_PACKET_ID = 11;
			CT2tag_def.TAG_SENDER_PATH = 10;
			CT2tag_def.IDX_MEMBER_NO = 5;
			CT2tag_def.IDX_CONNECT_ID = 4;
			CT2tag_def.IDX_PLUGIN_ID = 3;
			CT2tag_def.IDX_SVR_NAME = 2;
			CT2tag_def.IDX_NBR_NAME = 1;
			CT2tag_def.IDX_OSPF_NAME = 0;
			CT2tag_def.TAG_ROUTE_INFO = 9;
			CT2tag_def.TAG_MESSAGE_BODY = 8;
			CT2tag_def.RT_ERR_TRANSFER = 1;
			CT2tag_def.RT_ERR_PROCESS = -1;
			CT2tag_def.RT_ERR_NONE = 0;
			CT2tag_def.TAG_RETURN_CODE = 7;
			CT2tag_def.TAG_BRANCH_NO = 6;
			CT2tag_def.FUNCTION_UFX_NOTIFY = 60;
			CT2tag_def.FUNCTION_RELIABLE_TRANS = 59;
			CT2tag_def.FUNCTION_LINK_STATUS = 44;
			CT2tag_def.FUNCTION_BULK_CANCEL = 43;
			CT2tag_def.FUNCTION_BULK_END = 42;
			CT2tag_def.FUNCTION_BULK_DATA = 41;
			CT2tag_def.FUNCTION_BULK_BEGIN = 40;
			CT2tag_def.FUNCTION_T2_HEARTBEAT = 33;
			CT2tag_def.FUNCTION_T2_REG = 32;
			CT2tag_def.FUNCTION_T2_CHG_COMMPWD = 31;
			CT2tag_def.FUNCTION_T2_DATAPWD = 30;
			CT2tag_def.FUNCTION_F2_VALIDATE_CERT = 22;
			CT2tag_def.FUNCTION_F2_EXCHPWD = 21;
			CT2tag_def.FUNCTION_F2_REG = 20;
			CT2tag_def.FUNCTION_SVR_RESET = 10;
			CT2tag_def.FUNCTION_SVR_STATUS = 9;
			CT2tag_def.FUNCTION_PLUGIN_MANAGE = 8;
			CT2tag_def.FUNCTION_SUBSCIBE = 7;
			CT2tag_def.FUNCTION_PUBLISH = 6;
			CT2tag_def.FUNCTION_NBR_PAUSE = 5;
			CT2tag_def.FUNCTION_OSPF = 4;
			CT2tag_def.FUNCTION_NBR_CHANGED = 3;
			CT2tag_def.FUNCTION_PLUGIN_REGISTER = 2;
			CT2tag_def.TAG_FUNCTION_ID = 5;
			CT2tag_def.TAG_SUB_SYSTEM_NO = 4;
			CT2tag_def.INTERNAL_ANSWER_PACKET = 3;
			CT2tag_def.INTERNAL_REQUEST_PACKET = 2;
			CT2tag_def.ANSWER_PACKET = 1;
			CT2tag_def.REQUEST_PACKET = 0;
			CT2tag_def.TAG_PACKET_TYPE = 3;
			CT2tag_def.TAG_ARRAYLEN = 2;
			CT2tag_def.TAG_RAWDATALEN = 1;
			CT2tag_def.INTERNAL_TAG_END = 199;
			CT2tag_def.INTERNAL_TAG_BEGIN = 100;
		}
	}
}
