#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace MivoNix.Grpc.Proto {

#region Enums

/// <summary>
/// .grpc.service.Control_Core.LICENSE_TYPE 라이센스 종류.
/// </summary>
public enum LICENSE_TYPE {
    /// <summary>
    ///  라이센스 종류를 지정하지 않았음.
    /// </summary>
    [pbr::OriginalName(@"LICENSE_TYPE_NONE")] None = 0,
    /// <summary>
    ///  실제 스킴을 처리하지 않는 더미 프로세서 라이센스.
    /// </summary>
    [pbr::OriginalName(@"LICENSE_TYPE_DUMMY_PROCESSOR")] DummyProcessor = 1,
    /// <summary>
    ///  스킴 프로세서 라이센스.
    /// </summary>
    [pbr::OriginalName(@"LICENSE_TYPE_SCHEME_PROCESSOR")] SchemeProcessor = 2,
    /// <summary>
    ///  단일 태스크 프로세서 라이센스.
    /// </summary>
    [pbr::OriginalName(@"LICENSE_TYPE_TASK_PROCESSOR")] TaskProcessor = 3,
    /// <summary>
    ///  웹 직원용 API 라이센스.
    /// </summary>
    [pbr::OriginalName(@"LICENSE_TYPE_WEB_STAFF")] WebStaff = 4,
    /// <summary>
    ///  웹 승객용 API 라이센스.
    /// </summary>
    [pbr::OriginalName(@"LICENSE_TYPE_WEB_PAX")] WebPax = 5,
    /// <summary>
    ///  개방형 앱 API 라이센스. 승객용 패러미터와 동일하다.
    /// </summary>
    [pbr::OriginalName(@"LICENSE_TYPE_WEB_API")] WebApi = 6,
    /// <summary>
    ///  스킴 인스턴스 수집기 라이센스.
    /// </summary>
    [pbr::OriginalName(@"LICENSE_TYPE_SCHEME_INSTANCE_COLLECTOR")] SchemeInstanceCollector = 7,
    /// <summary>
    ///  보고서 프로세서 라이센스.
    /// </summary>
    [pbr::OriginalName(@"LICENSE_TYPE_REPORT_PROCESSOR")] ReportProcessor = 8,
    /// <summary>
    ///  사전 조회용 GDS 연결자. 연결 테스트, 좌석 조회용.
    /// </summary>
    [pbr::OriginalName(@"LICENSE_TYPE_GDS_CONNECTION_INSPECTOR")] GdsConnectionInspector = 9,
    /// <summary>
    ///  서비스 함수 허용 라이센스.
    /// 
    ///  이 값은 라이센스가 아니고 특정 함수의 실행을 허락하는 패러미터이다.
    /// </summary>
    [pbr::OriginalName(@"LICENSE_TYPE_SERVICE_FUNCTIONS")] ServiceFunctions = 10,
    /// <summary>
    ///  스킴 처리기 디스패처 라이센스.
    /// </summary>
    [pbr::OriginalName(@"LICENSE_TYPE_SCHEME_PROCESSOR_DISPATCHER")] SchemeProcessorDispatcher = 11,
    /// <summary>
    ///  태스크 처리기 디스패처 라이센스.
    /// </summary>
    [pbr::OriginalName(@"LICENSE_TYPE_TASK_PROCESSOR_DISPATCHER")] TaskProcessorDispatcher = 12,
    /// <summary>
    ///  Ready-to-GO 수집기 라이센스.
    /// </summary>
    [pbr::OriginalName(@"LICENSE_TYPE_READY_TO_GO_COLLECTOR")] ReadyToGoCollector = 13,
    /// <summary>
    ///  Global Optimization Booster 라이센스.
    /// </summary>
    [pbr::OriginalName(@"LICENSE_TYPE_GLOBAL_OPTIMIZATION_BOOSTER")] GlobalOptimizationBooster = 14,
    /// <summary>
    ///  SkyDesk 라이센스.
    /// </summary>
    [pbr::OriginalName(@"LICENSE_TYPE_SKY_DESK")] SkyDesk = 15,
    /// <summary>
    ///  TEST 용 라이센스.
    /// </summary>
    [pbr::OriginalName(@"LICENSE_TYPE_DUMMY_RESOURCE")] DummyResource = 50,
    /// <summary>
    ///  테스트 GDS 연결 라이센스.
    /// </summary>
    [pbr::OriginalName(@"LICENSE_TYPE_TEST_GDS_CONNECTION")] TestGdsConnection = 51,
    /// <summary>
    ///  AMADEUS GDS 연결 라이센스.
    /// </summary>
    [pbr::OriginalName(@"LICENSE_TYPE_AMADEUS_CONNECTION")] AmadeusConnection = 52,
    /// <summary>
    ///  APOLLO GDS 연결 라이센스.
    /// </summary>
    [pbr::OriginalName(@"LICENSE_TYPE_APOLLO_CONNECTION")] ApolloConnection = 53,
    /// <summary>
    ///  GALILEO GDS 연결 라이센스.
    /// </summary>
    [pbr::OriginalName(@"LICENSE_TYPE_GALILEO_CONNECTION")] GalileoConnection = 54,
    /// <summary>
    ///  SABRE GDS 연결 라이센스.
    /// </summary>
    [pbr::OriginalName(@"LICENSE_TYPE_SABRE_CONNECTION")] SabreConnection = 55,
    /// <summary>
    ///  WORLDSPAN GDS 연결 라이센스.
    /// </summary>
    [pbr::OriginalName(@"LICENSE_TYPE_WORLDSPAN_CONNECTION")] WorldspanConnection = 56,
    /// <summary>
    ///  IXTAREL GDS 연결 라이센스.
    /// </summary>
    [pbr::OriginalName(@"LICENSE_TYPE_IXTAREL_CONNECTION")] IxtarelConnection = 57,
    /// <summary>
    ///  TELVONIA UAPI/FLX Exchange 연결 라이센스。이 라이센스는 deprecated 되었다. 아래
    ///  라이센스를 사용하다.
    /// </summary>
    [pbr::OriginalName(@"LICENSE_TYPE_TELVONIA_CONNECTION")] TelvoniaConnection = 58,
    /// <summary>
    ///  TELVONIA FLX/NDC 연결 라이센스. Telvonia FLX 연결자를 이용한다.
    /// </summary>
    [pbr::OriginalName(@"LICENSE_TYPE_TELVONIA_NDC_CONNECTION")] TelvoniaNdcConnection = 59,
    /// <summary>
    ///  TELVONIA FLX Exchange 연결 라이센스. Telvonia UAPI 연결자를 이용한다.
    ///  
    ///  차세대 웹 UX가 3.4.2로 발효되면 UAPI 연결자는 폐기된다.
    /// </summary>
    [pbr::OriginalName(@"LICENSE_TYPE_TELVONIA_FLX_CONNECTION")] TelvoniaFlxConnection = 60,
    /// <summary>
    ///  BSP Session 연결 라이센스. 종전의 BSP 연결과 API 방식의 연결을 지원한다.
    /// </summary>
    [pbr::OriginalName(@"LICENSE_TYPE_BSP_SESSION_CONNECTION")] BspSessionConnection = 70,
}

/// <summary>
/// .grpc.service.Control_Core.OWNER_STATE 주인의 상태.
/// </summary>
public enum OWNER_STATE {
    /// <summary>
    ///  Control Core가 관리중.
    /// </summary>
    [pbr::OriginalName(@"OWNER_STATE_ALIVE")] Alive = 0,
    /// <summary>
    ///  타임아웃. 클라이언트가 소멸했다고 보임.
    /// </summary>
    [pbr::OriginalName(@"OWNER_STATE_DEAD")] Dead = 1,
    /// <summary>
    ///  소멸자가 Control Core에 임대 포기 메시지를 보냄.
    /// </summary>
    [pbr::OriginalName(@"OWNER_STATE_UNREGISTERED")] Unregistered = 2,
    /// <summary>
    ///  클라이언트의 연결이 끊기고 이후 다시 시작할 수 있는 상태
    /// </summary>
    [pbr::OriginalName(@"OWNER_STATE_OFFLINE")] Offline = 3,
}

/// <summary>
/// .grpc.service.Control_Core.OWNER_TYPE 임대인의 종류.
/// </summary>
public enum OWNER_TYPE {
    /// <summary>
    ///  아무도 아님.
    /// </summary>
    [pbr::OriginalName(@"OWNER_TYPE_NOBODY")] Nobody = 0,
    /// <summary>
    ///  데몬
    /// </summary>
    [pbr::OriginalName(@"OWNER_TYPE_DAEMON")] Daemon = 1,
    /// <summary>
    ///  Web
    /// </summary>
    [pbr::OriginalName(@"OWNER_TYPE_WEB")] Web = 2,
    /// <summary>
    ///  서비스 함수 목적의 사용
    /// </summary>
    [pbr::OriginalName(@"OWNER_TYPE_API")] Api = 3,
    /// <summary>
    ///  감시용
    /// </summary>
    [pbr::OriginalName(@"OWNER_TYPE_WATCHER")] Watcher = 4,
}

/// <summary>
/// .grpc.service.Control_Core.JOB_PRIORITY 작업 우선 순위.
/// </summary>
public enum JOB_PRIORITY {
    /// <summary>
    ///  가장 낮은 우선 순위
    /// </summary>
    [pbr::OriginalName(@"JOB_PRIORITY_LOWEST")] Lowest = 0,
    /// <summary>
    /// Each value here is the integer written on the wire, and peers built from the same .proto
    /// read it back by number. Renumbering or reusing a value makes old and new peers disagree
    /// about a job's priority without any error being raised.
    /// </summary>
    [pbr::OriginalName(@"JOB_PRIORITY_LOW")] Low = 1,
    /// <summary>
    /// The numbers rise with urgency, from Lowest at 0 to Immediately at 6, so ordering by the
    /// numeric value gives the priority order. A new level can't be slotted in between two
    /// neighbours without renumbering, and renumbering breaks the wire rule above. A new level can
    /// only take an unused number, which then sits outside that order.
    /// </summary>
    [pbr::OriginalName(@"JOB_PRIORITY_BELOW_NORMAL")] BelowNormal = 2,
    /// <summary>
    /// Normal is 3, not 0. Protobuf decodes an unset enum field as 0, so a message that never sets
    /// its priority arrives as Lowest, not Normal. A sender that wants Normal must set it
    /// explicitly.
    /// </summary>
    [pbr::OriginalName(@"JOB_PRIORITY_NORMAL")] Normal = 3,
    /// <summary>
    /// A number this enum doesn't define, for example one sent by a peer built from a newer .proto,
    /// still parses and is kept as a cast integer such as (JOB_PRIORITY)9. A switch over these
    /// values therefore needs a default branch, and a check such as "priority &gt;= High" also lets
    /// such unknown values through.
    /// </summary>
    [pbr::OriginalName(@"JOB_PRIORITY_HIGH")] High = 4,
    /// <summary>
    /// Urgent at 5 is the highest level below Immediately at 6. Immediately is documented as work
    /// that must start at once, so it is the top of the scale; it is not a separate flag.
    /// </summary>
    [pbr::OriginalName(@"JOB_PRIORITY_URGENT")] Urgent = 5,
    /// <summary>
    ///  바로 시작해야 하는 작업.
    /// </summary>
    [pbr::OriginalName(@"JOB_PRIORITY_IMMEDIATELY")] Immediately = 6,
}

/// <summary>
/// .grpc.service.Control_Core.CORE_REQUEST 라이센스 관리 서버에게 요청할 수 있는 비서비스 제어 신호
/// 서비스를 제어하는 신호는 //MivoNix/Grpc/Proto/Garlic_Service.proto를 참조
/// </summary>
public enum CORE_REQUEST {
    /// <summary>
    ///  살아 있음 지시. 라이센스 서버가 클라이언트의 생존을 확인하기 위해 쓰인다.
    /// </summary>
    [pbr::OriginalName(@"CORE_REQUEST_ALIVE")] Alive = 0,
    [pbr::OriginalName(@"CORE_REQUEST_REQUEST_ALIVE_CONFIRM", PreferredAlias = false)] RequestAliveConfirm = 0,
    [pbr::OriginalName(@"CORE_REQUEST_PING", PreferredAlias = false)] Ping = 0,
    /// <summary>
    ///  서비스 셧다운
    /// </summary>
    [pbr::OriginalName(@"CORE_REQUEST_SHUTDOWN")] Shutdown = 1,
}

/// <summary>
/// .grpc.service.Control_Core.JOB_TYPE 잡
/// </summary>
public enum JOB_TYPE {
    /// <summary>
    ///  스킴 인스턴스 분석 작업
    /// </summary>
    [pbr::OriginalName(@"JOB_TYPE_SCHEME_INSTANCE")] SchemeInstance = 0,
    [pbr::OriginalName(@"JOB_TYPE_DATA_PROCESSING", PreferredAlias = false)] DataProcessing = 0,
    /// <summary>
    ///  특정 스킴 인스턴스의 태스크 요청 작업
    /// </summary>
    [pbr::OriginalName(@"JOB_TYPE_TASK_INSTANCE")] TaskInstance = 1,
    /// <summary>
    ///  보고서 생성 작업
    /// </summary>
    [pbr::OriginalName(@"JOB_TYPE_REPORT_INSTANCE")] ReportInstance = 2,
}

/// <summary>
/// .grpc.service.Control_Core.INSPECT_LICENSE_ACTION 라이센스 행동
/// </summary>
public enum INSPECT_LICENSE_ACTION {
    /// <summary>
    ///  라이센스 조회
    /// </summary>
    [pbr::OriginalName(@"INSPECT_LICENSE_ACTION_CHECK")] Check = 0,
    /// <summary>
    ///  라이센스 파기
    /// </summary>
    [pbr::OriginalName(@"INSPECT_LICENSE_ACTION_DESTROY")] Destroy = 1,
}
#endregion

}

#endregion Designer generated code
