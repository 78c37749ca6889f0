/*
 * Runs CalDAV calendar operations on top of the WebDAV base class. It builds XML request bodies
 * for MKCALENDAR, calendar-query REPORT and free-busy-query REPORT, and it builds iCalendar text
 * from the event fields held on the object. It parses the server's replies back into those same
 * fields. iCalendar replies are first rewritten as XML by CalendarToXml so the XML parser ipw81c
 * can walk them. Each parsed component overwrites the shared event fields and is reported to the
 * owner through mh, and free/busy ranges are reported through j8. Each request method calls
 * BindSettings first and clears earlier state with ResetEvent or ResetResponse.
 */
using nsoftware.core.j2cs;using System;using System.Diagnostics;
namespace nsoftware.core

{internal class ipw81eh:ipw81ez {public ipw81eh(object source,object context):base(source,context){if(source is ipw81cd)owner=(ipw81cd)source;try{dv();}catch(ipw81ex){}}
/// <summary>
/// Reports one free/busy entry to the owner. It is called from ParseComponent once for each
/// FREEBUSY child, and nothing happens when no owner was set at construction.
/// </summary>
public void j8(string type,string range){if(owner!=null)owner.cv(type,range);}
/// <summary>
/// Reports one parsed calendar component to the owner with its href, response status line, ETag and
/// raw data.
/// </summary>
public void mh(string href,string status,string tag,string data){if(owner!=null)owner.cv(href,status,tag,data);}
public override void de(int code,string description){if(owner!=null)owner.cx(code,description);}
/// <summary>
/// Passes the owner the count converted by base.m[direction] and then always runs the base
/// handling. The base handling runs even when there is no owner.
/// </summary>
public override void db(int direction,long count,byte[]data){if(owner!=null)owner.cv(direction,count,base.m[direction].a(count),data);base.db(direction,count,data);}
public override void c8(string value,int code,string text,string extra){if(owner!=null)owner.cv(value,code,text);}
public override void c7(int code,string description){if(owner!=null)owner.cv(code,description);}
/// <summary>
/// Header callbacks reach the owner only while base.t is null.
/// </summary>
public override void bg(string field,string value){if(owner!=null&&base.t==null)owner.cw(field,value);}
public override void bh(string name,bool[]accept){if(owner!=null)owner.cv(name,accept);}
public override void bi(string name,int code,string text){if(owner!=null)owner.cw(name,code,text);}
public override void da(int direction){if(owner!=null)owner.cv(direction);}
public override void dd(int direction){if(owner!=null)owner.cw(direction);}
public override void bj(string certificate,string subject,string issuer,string status,string extra,bool accept){if(owner!=null&&base.t==null)owner.cv(certificate,subject,issuer,status,extra,accept);}
/// <summary>
/// Runs the base handling first and reaches the owner only when h on the ipw81c3 view is set.
/// </summary>
public override void c9(int code,string text){base.c9(code,text);if(owner!=null&&((ipw81c3)this).h!=null)owner.cw(code,text);}
/// <summary>
/// Creates settings if it is missing, and binds it to this instance only when settings.i() is not
/// already this object. Repeated calls therefore do not rebind.
/// </summary>
private void BindSettings(){if(settings==null)settings=new ipw81x();if(!ReferenceEquals(settings.i(),this))settings.l(this);}
public ipw81x ea(){return settings;}
public ipw81b8 ec(){return reportFilter;}
public ipw81c2 ej(){return recurrence;}
public ipw81fn ep(){return timezone;}
public nsoftware.core.j2cs.ipw81b eo(){return alarms;}
public nsoftware.core.j2cs.ipw81b e5(){return customProperties;}
public nsoftware.core.j2cs.ipw81b ee(){return freeBusyList;}
public void ny(ipw81x value){settings=value;}
public void nu(ipw81b8 value){reportFilter=value;}
public void nt(ipw81c2 value){recurrence=value;}
/// <summary>
/// Every event-field setter from here down resets importedCalendar to the value ResetResponse gives
/// it. aw falls back to ComposeCalendar when importedCalendar is null or empty, so an edited field
/// takes part in a later Put. The ETag setter u is the exception and leaves importedCalendar alone.
/// </summary>
public void nv(ipw81fn value){importedCalendar=ipw81cx.d;timezone=value;}
public string el(){return displayName;}
public string eh(){return productId;}
public void p(string value){displayName=value;}
/// <summary>
/// Accepts 0 through 3 only and throws error 222 otherwise. ComposeCalendar maps 0 to VEVENT, 1 to
/// VTODO, 2 to VJOURNAL and 3 to VFREEBUSY, and it refuses to Put a 3.
/// </summary>
public void cm(int value){importedCalendar=ipw81cx.d;if(value<0||value>=4)throw new ipw81ex(222,"Invalid value for EventType.");eventType=value;}
public void ck(int value){importedCalendar=ipw81cx.d;priority=value;}
public void cl(int value){importedCalendar=ipw81cx.d;sequence=value;}
public void ah(string value){importedCalendar=ipw81cx.d;attendees=value;}
public void ab(string value){importedCalendar=ipw81cx.d;categories=value;}
public void aa(string value){importedCalendar=ipw81cx.d;classification=value;}
public void t(string value){importedCalendar=ipw81cx.d;completed=value;}
public void ai(string value){importedCalendar=ipw81cx.d;created=value;}
public void ad(string value){importedCalendar=ipw81cx.d;description=value;}
public void ac(string value){importedCalendar=ipw81cx.d;duration=value;}
public void w(string value){importedCalendar=ipw81cx.d;endDate=value;}
public void an(string value){importedCalendar=ipw81cx.d;lastModified=value;}
public void q(string value){importedCalendar=ipw81cx.d;location=value;}
public void ar(string value){importedCalendar=ipw81cx.d;organizer=value;}
public void ao(string value){importedCalendar=ipw81cx.d;startDate=value;}
public void aq(string value){importedCalendar=ipw81cx.d;eventStatus=value;}
public void r(string value){importedCalendar=ipw81cx.d;summary=value;}
public void ag(string value){importedCalendar=ipw81cx.d;timestamp=value;}
public void s(string value){importedCalendar=ipw81cx.d;transparency=value;}
public void o(string value){importedCalendar=ipw81cx.d;uid=value;}
public void u(string value){etag=value;}
public int e1(){return eventType;}
public int d7(){return priority;}
public int e2(){return sequence;}
public string ew(){return url;}
public string er(){return responseStatus;}
public string eg(){return attendees;}
public string ey(){return categories;}
public string d3(){return classification;}
public string d4(){return completed;}
public string ez(){return created;}
public string ex(){return description;}
public string eb(){return duration;}
public string e4(){return endDate;}
public string ei(){return lastModified;}
public string e3(){return location;}
public string em(){return organizer;}
public string en(){return startDate;}
public string ek(){return eventStatus;}
public string ed(){return summary;}
public string d6(){return timestamp;}
public string d9(){return transparency;}
public string e0(){return uid;}
public string ef(){return etag;}
/// <summary>
/// Clears the response state and passes the address, the method name MKCALENDAR and the body from
/// BuildMkCalendarBody to h8.
/// </summary>
public void n(string address){BindSettings();ResetResponse();h8(address,"MKCALENDAR",BuildMkCalendarBody());}
/// <summary>
/// Saves importedCalendar around ResetResponse because ResetResponse overwrites it. When imported
/// text survives, it is sent as the text/calendar body unchanged; otherwise the body is composed
/// from the event fields. The ETag header of the reply is stored afterwards.
/// </summary>
public void aw(string address){BindSettings();string imported=importedCalendar;ResetResponse();importedCalendar=imported;fa();y("text/calendar");a3(fg().a());if(importedCalendar!=null&&importedCalendar.Length>0)ig(ipw81gf.ar(importedCalendar));else ig(ipw81gf.ar(ComposeCalendar()));bv(address);co(5);this.UpdateETag();}
/// <summary>
/// Fetches the address and loads the reply in mode 1, so every component in it is reported. The raw
/// body is kept in importedCalendar so that a later aw sends it back unchanged unless a field
/// setter clears it.
/// </summary>
public void am(string address){BindSettings();ResetEvent();a6(address);calendarData=ipw81gf.b8(f8());LoadCalendar(calendarData,1);importedCalendar=ipw81gf.b8(f8());}
/// <summary>
/// Switches the request verb to OPTIONS only for the cy(1) call. The finally block restores the
/// verb even when cy throws, so later requests do not reuse OPTIONS.
/// </summary>
public void al(string address){BindSettings();ResetEvent();fa();bv(address);bo("OPTIONS");a3(fg().a());try{cy(1);}finally{bo(ipw81cx.d);}}
/// <summary>
/// Sends a calendar-query REPORT built from reportFilter, then reports each multistatus entry
/// through ParseReportResponse.
/// </summary>
public void av(string address){BindSettings();ResetEvent();h8(address,"REPORT",BuildCalendarQueryBody());ParseReportResponse();}
/// <summary>
/// Throws error 704 when the filter has no start date, before any request is sent. Unlike av, the
/// reply is parsed as a single calendar in mode 0. It is reported once, with the request URL, the
/// status line and the stored ETag.
/// </summary>
public void af(string address){BindSettings();ResetEvent();if(reportFilter==null||reportFilter.q().Length==0)throw new ipw81ex(704,"You must set a ReportFilter.StartDate before requesting a Free/Busy report.");h8(address,"REPORT",BuildFreeBusyQueryBody());calendarData=ipw81gf.b8(f8());ParseCalendar(calendarData);this.UpdateETag();mh(base.ew(),gk(),ef(),calendarData);}
public void j5(string source,string destination){BindSettings();ka(source,destination);}
public void j7(string source,string destination){BindSettings();kc(source,destination);}
/// <summary>
/// Sets the XML content type before binding settings and handing the address to bb. aj below does
/// the same with ax.
/// </summary>
public void ak(string address){y("text/xml; charset=\"utf-8\"");BindSettings();bb(address);}
public void aj(string address){y("text/xml; charset=\"utf-8\"");BindSettings();ax(address);}
public void ap(string address){BindSettings();bc(address);this.UpdateETag();}
/// <summary>
/// Exports imported text when there is some, otherwise composes a calendar with METHOD:REQUEST.
/// Imported text that lacks METHOD: gets \r\nMETHOD:REQUEST inserted at index+marker.Length, right
/// after the first BEGIN:VCALENDAR. The result is stored back, so a second call finds METHOD: and
/// returns the text as it is. Text without the marker throws error 704.
/// </summary>
public string d5(){if(importedCalendar!=null&&importedCalendar.Length>0){if(importedCalendar.IndexOf("METHOD:")==-1){string marker="BEGIN:VCALENDAR";int index=importedCalendar.IndexOf(marker);if(index==-1)throw new ipw81ex(704,"Unable to export this calendar. Missing BEGIN:VCALENDAR.");System.String exported=ipw81gf.c4(importedCalendar,0,index+marker.Length);exported+="\r\nMETHOD:REQUEST";exported+=ipw81gf.bp(importedCalendar,index+marker.Length);importedCalendar=exported;}return importedCalendar;}calendarData=ComposeCalendar(true);return calendarData;}
/// <summary>
/// Loads caller-supplied iCalendar text in mode 1, which reports every component. The text is then
/// kept as importedCalendar for aw and d5.
/// </summary>
public void ae(string data){calendarData=data;LoadCalendar(data,1);importedCalendar=data;}
/// <summary>
/// Appends a new property on each call, so adding the same name twice gives two lines.
/// ComposeCalendar writes every entry through n1.
/// </summary>
public void j6(string name,string value){importedCalendar=ipw81cx.d;if(customProperties==null)customProperties=new nsoftware.core.j2cs.ipw81b();customProperties.Add(new ipw81cm(name,value));}
/// <summary>
/// Restores defaults: it registers the D and C prefixes, sets every MKCALENDAR limit to 0 (which
/// BuildMkCalendarBody omits) and sets version to a. productId and supportedContentType are set
/// here only and are not touched by ResetEvent.
/// </summary>
public void dv(){base.dv();i7(true);ResetResponse();ResetEvent();reportFilter=new ipw81b8();kd(DavPrefix,ipw81ez.l);kd(CalDavPrefix,CalDavNamespace);maxInstances=0;this.maxAttendeesPerInstance=0;this.maxResourceSize=0;displayName="";descriptionLanguage="";maxDateTime="";minDateTime="";supportedContentType="text/calendar";version=a;productId=DefaultProductId;cd(0L);}
private void ResetResponse(){responseStatus=url=calendarData=etag=ipw81cx.d;freeBusyList=new nsoftware.core.j2cs.ipw81b();importedCalendar=serverProductId=serverVersion=ipw81cx.d;}
/// <summary>
/// Clears every event field, alarms, recurrence and timezone, then ends with ResetResponse. It
/// leaves reportFilter, customProperties, displayName and the MKCALENDAR settings untouched.
/// </summary>
private void ResetEvent(){serverProductId=serverVersion=ipw81cx.d;importedCalendar="";freeBusyList=new nsoftware.core.j2cs.ipw81b();alarms=new nsoftware.core.j2cs.ipw81b();timezone=new ipw81fn();version=a;serverProductId=attendees=categories=classification=completed=created=description=endDate=lastModified=location=organizer=ipw81cx.d;recurrence=new ipw81c2();startDate=eventStatus=summary=timestamp=transparency=uid=duration=ipw81cx.d;eventType=this.sequence=priority=0;ResetResponse();}
/// <summary>
/// Emits only the properties that have values. The description carries xml:lang, which is en unless
/// descriptionLanguage is set. The timezone is wrapped in a minimal VCALENDAR inside CDATA. A limit
/// is written only when it is above zero; for example, maxInstances 10 with prefix C: gives
/// &lt;C:max-instances&gt;10&lt;/C:max-instances&gt;.
/// </summary>
private string BuildMkCalendarBody(){ipw81dt sb=new ipw81dt();string dav=a3(),cal=GetCalDavPrefix();sb.h(System.String.Concat(ipw81ez.a,"\r\n<",cal,"mkcalendar",fj(),">\r\n"));sb.h(System.String.Concat("<",dav,"set>\r\n<",dav,"prop>\r\n"));if(el().Length>0)n2(sb,dav,"displayname",el());if(ex().Length>0){System.String lang="xml:lang=\""+(descriptionLanguage.Length==0?"en":descriptionLanguage)+"\"";nr(sb,cal,"calendar-description",ex(),lang);}if(timezone.d()){sb.h(System.String.Concat("<",cal,"calendar-timezone><![CDATA["));n6(sb,"BEGIN","VCALENDAR");n6(sb,"PRODID",eh());n6(sb,"VERSION",version);sb.h(timezone.p());n6(sb,"END","VCALENDAR");sb.h(System.String.Concat("]]></",cal,"calendar-timezone>\r\n"));}if(supportedContentType.Length>0){sb.h(System.String.Concat("<",cal,"supported-calendar-data>\r\n"));nr(sb,cal,"calendar-data","","version=\""+version+"\" content-type=\""+supportedContentType+"\"");sb.h(System.String.Concat("</",cal,"supported-calendar-data>\r\n"));}if(maxInstances>0)n4(sb,cal,"max-instances",maxInstances);if(maxResourceSize>0)n4(sb,cal,"max-resource-size",maxResourceSize);if(maxAttendeesPerInstance>0)n4(sb,cal,"max-attendees-per-instance",maxAttendeesPerInstance);if(maxDateTime.Length>0)n2(sb,cal,"max-date-time",maxDateTime);if(minDateTime.Length>0)n2(sb,cal,"min-date-time",minDateTime);sb.h(System.String.Concat("</",dav,"prop>\r\n</",dav,"set>\r\n</",cal,"mkcalendar>\r\n"));return sb.i();}
/// <summary>
/// The prop section follows one of three branches. Type 3 with calendar data requested and a range
/// asks for limit-freebusy-set. A recurrence range asks for limit-recurrence-set and throws 704
/// unless r() is true. Otherwise it asks for getetag, plus calendar-data when r() is true. Type 4
/// skips the inner comp-filter. A property filter with empty text becomes a self-closing
/// prop-filter. reportFilter.v() is appended raw just before the closing calendar-query tag.
/// </summary>
private string BuildCalendarQueryBody(){ipw81dt sb=new ipw81dt();string dav=a3(),cal=GetCalDavPrefix();sb.h(System.String.Concat(ipw81ez.a,"\r\n<",cal,"calendar-query",fj(),">\r\n"));n8(sb,dav,"prop");if(reportFilter==null)reportFilter=new ipw81b8();System.String start=reportFilter.q(),end=reportFilter.n(),recurrenceStart=reportFilter.k(),recurrenceEnd=reportFilter.p(),alarmStart=reportFilter.t(),alarmEnd=reportFilter.s();if(reportFilter.o()==3&&reportFilter.r()&&(start.Length>0||end.Length>0)){n8(sb,cal,"calendar-data");AppendTimeRange(sb,cal,"limit-freebusy-set",start,end);n7(sb,cal,"calendar-data");}else{if(recurrenceStart.Length>0||recurrenceEnd.Length>0){if(!reportFilter.r())throw new ipw81ex(704,"The ReturnCalendarData field must be true when filtering by Recurrence dates.");n8(sb,cal,"calendar-data");AppendTimeRange(sb,cal,"limit-recurrence-set",recurrenceStart,recurrenceEnd);n7(sb,cal,"calendar-data");}else{n2(sb,dav,"getetag","");if(reportFilter.r()){n2(sb,cal,"calendar-data","");}}}n7(sb,dav,"prop");n8(sb,cal,"filter");n3(sb,cal,"comp-filter","name=\"VCALENDAR\"");if(reportFilter.o()!=4){sb.h(System.String.Concat("<",cal,"comp-filter name=\""));switch(reportFilter.o()){case 0:sb.h("VEVENT");break;case 1:sb.h("VTODO");break;case 3:sb.h("VFREEBUSY");break;case 2:sb.h("VJOURNAL");break;default:break;}sb.h("\">\r\n");}AppendTimeRange(sb,cal,"time-range",start,end);if(alarmStart.Length>0||alarmEnd.Length>0){n3(sb,cal,"comp-filter","name=\"VALARM\"");AppendTimeRange(sb,cal,"time-range",alarmStart,alarmEnd);n7(sb,cal,"comp-filter");}if(reportFilter.m().Length>0){n3(sb,cal,"prop-filter","name=\"UID\"");n2(sb,cal,"text-match",reportFilter.m());n7(sb,cal,"prop-filter");}if(reportFilter.j().Length>0){reportFilter.l();for(int n=0;n<reportFilter.ads.ad();n++){string nameAttribute=System.String.Concat("name=\"",(string)reportFilter.ads.am(n),"\"");System.String text=(string)reportFilter.adt.am(n);if(text.Length>0){n3(sb,cal,"prop-filter",nameAttribute);n2(sb,cal,"text-match",text);n7(sb,cal,"prop-filter");}else{nr(sb,cal,"prop-filter","",nameAttribute);}}}if(reportFilter.o()!=4){n7(sb,cal,"comp-filter");}n7(sb,cal,"comp-filter");n7(sb,cal,"filter");sb.h(reportFilter.v());n7(sb,cal,"calendar-query");return sb.i();}
/// <summary>
/// Scans the registered namespaces and returns the last non-empty prefix bound to the CalDAV
/// namespace, falling back to C:. For example, a declaration binding cal gives cal:.
/// </summary>
private string GetCalDavPrefix(){string prefix=CalDavPrefix+":";for(int n=0;n<base.ac.ad();n++){ipw81gq ns=(ipw81gq)base.ac.an(n);if(ns.b().Equals(CalDavNamespace)&&ns.a().Length>0)if(!ns.a().Equals(CalDavPrefix)){prefix=ns.a()+":";}}return prefix;}
/// <summary>
/// Returns the DAV prefix using the same scan as GetCalDavPrefix, falling back to D:.
/// </summary>
protected internal override string a3(){string prefix=DavPrefix+":";for(int n=0;n<base.ac.ad();n++){ipw81gq ns=(ipw81gq)base.ac.an(n);if(ns.b().Equals(ipw81ez.l)&&ns.a().Length>0)if(!ns.a().Equals(DavPrefix)){prefix=ns.a()+":";}}return prefix;}
/// <summary>
/// Writes nothing when both bounds are empty. With only an end bound, the attribute string starts
/// with a space, and nr therefore adds no second one.
/// </summary>
private void AppendTimeRange(ipw81dt sb,string prefix,string name,string start,string end){if(start.Length==0&&end.Length==0)return;string attributes="";if(start.Length>0)attributes="start=\""+start+"\"";if(end.Length>0)attributes+=" end=\""+end+"\"";nr(sb,prefix,name,"",attributes);}
/// <summary>
/// Holds only a time-range element; af ensures that the start bound is not empty.
/// </summary>
private string BuildFreeBusyQueryBody(){ipw81dt sb=new ipw81dt();string cal=GetCalDavPrefix();sb.h(System.String.Concat(ipw81ez.a,"\r\n<",cal,"free-busy-query",fj(),">\r\n"));AppendTimeRange(sb,cal,"time-range",reportFilter.q(),reportFilter.n());n7(sb,cal,"free-busy-query");return sb.i();}
/// <summary>
/// Adds the DAV and CalDAV namespace declarations only when they are absent. An existing
/// declaration under a custom prefix is kept, and the two prefix lookups then return it.
/// </summary>
protected internal override void a4(){bool hasDav=false,hasCalDav=false;for(int n=0;n<base.ac.ad();n++){ipw81gq ns=(ipw81gq)base.ac.an(n);if(ipw81ez.l.Equals(ns.b()))hasDav=true;if(CalDavNamespace.Equals(ns.b()))hasCalDav=true;}if(!hasDav)base.ac.Add(new ipw81gq(ipw81ez.l,DavPrefix));if(!hasCalDav)base.ac.Add(new ipw81gq(CalDavNamespace,CalDavPrefix));}
private string ComposeCalendar(){return ComposeCalendar(false);}
/// <summary>
/// Properties with empty values are dropped by n1. PRIORITY and SEQUENCE are always written, even
/// as 0, because an int always gives non-empty text. Setting the text/calendar content type here is
/// a side effect on the request. Event type 3 throws 222 before the component begins.
/// </summary>
private string ComposeCalendar(bool forExport){if(recurrence==null)recurrence=new ipw81c2();ipw81dt sb=new ipw81dt();y("text/calendar");n6(sb,"BEGIN","VCALENDAR");n6(sb,"PRODID",eh());n6(sb,"VERSION",version);if(forExport){n6(sb,"METHOD","REQUEST");}if(timezone!=null){sb.h(timezone.p());}System.String component="VEVENT";switch(e1()){case 0:component="VEVENT";break;case 2:component="VJOURNAL";break;case 1:component="VTODO";break;case 3:throw new ipw81ex(222,"You cannot Put VFREEBUSY events.");default:break;}n6(sb,"BEGIN",component);n6(sb,"UID",e0());n6(sb,"DTSTAMP",d6());n6(sb,"DTSTART",en());n6(sb,"ATTENDEE",eg());n6(sb,"CATEGORIES",ey());n6(sb,"CLASS",d3());n6(sb,"COMPLETED",d4());n6(sb,"CREATED",ez());n6(sb,"DESCRIPTION",ex());n6(sb,"DURATION",eb());n6(sb,"DTEND",e4());n6(sb,"LAST-MODIFIED",ei());n6(sb,"LOCATION",e3());n6(sb,"ORGANIZER",em());nx(sb,"PRIORITY",d7());n6(sb,"RDATE",recurrence.j());n6(sb,"EXDATE",recurrence.i());n6(sb,"EXRULE",recurrence.f());n6(sb,"RECURRENCE-ID",recurrence.k());n6(sb,"RRULE",recurrence.h());nx(sb,"SEQUENCE",e2());n6(sb,"STATUS",ek());n6(sb,"SUMMARY",ed());n6(sb,"TRANSP",d9());n6(sb,"URL",url);if(alarms==null)alarms=new nsoftware.core.j2cs.ipw81b();if(customProperties==null)customProperties=new nsoftware.core.j2cs.ipw81b();for(int n=0;n<alarms.ad();n++){ipw81db alarm=(ipw81db)alarms.am(n);sb.h(alarm.l());}for(int n=0;n<customProperties.ad();n++){ipw81cm property=(ipw81cm)customProperties.am(n);n1(sb,property.g(),property.e(),property.d());}n6(sb,"END",component);n6(sb,"END","VCALENDAR");return sb.i();}
/// <summary>
/// An empty body raises error event 701 rather than throwing. A root without multistatus throws
/// 700. Each entry runs ResetEvent first so that values from the previous entry do not carry over.
/// When the propstat status is empty, the entry-level status is used instead.
/// </summary>
private void ParseReportResponse(){if(f8().Length==0)de(701,"Calendar is empty.");else{ipw81fw reader=new ipw81fw();ipw81c parser=new ipw81c(owner,new object());parser.i4(true);parser.i2(true);parser.af(ipw81gf.b8(f8()));parser.y("/");if(parser.eb().IndexOf("multistatus")==-1)throw new ipw81ex(700,"Unrecognized response.");int count=parser.en();for(int n=0;n<count;n++){ResetEvent();System.String href=reader.c(parser,"/multistatus/[%i]/href",n);responseStatus=reader.c(parser,"/multistatus/[%i]/propstat/status",n);u(reader.c(parser,"/multistatus/[%i]/propstat/prop/getetag",n));calendarData=reader.c(parser,"/multistatus/[%i]/propstat/prop/calendar-data",n);if(responseStatus.Length==0)responseStatus=reader.c(parser,"/multistatus/[%i]/status",n);ParseCalendar(calendarData);mh(href,er(),ef(),calendarData);hw();}}}
/// <summary>
/// Clears recurrence, alarms and attendees before reading, because the same fields are reused for
/// each component. The setters used here also clear importedCalendar.
/// </summary>
private void ParseComponent(ipw81c parser,string path){ipw81fw reader=new ipw81fw();recurrence=new ipw81c2();alarms=new nsoftware.core.j2cs.ipw81b();ah("");
// Returns early, with the type left at 0, for an unknown component name. Children are walked from
// index 1. Each FREEBUSY child is stored and reported with its FBTYPE parameter. ATTENDEE values
// are joined with commas, so children a and b give a,b.
if(freeBusyList==null)freeBusyList=new nsoftware.core.j2cs.ipw81b();cm(0);parser.y(path);string name=parser.eb();if(ipw81gf.c7(name,"VEVENT"))cm(0);else if(ipw81gf.c7(name,"VTODO"))cm(1);else if(ipw81gf.c7(name,"VJOURNAL"))cm(2);else if(ipw81gf.c7(name,"VFREEBUSY"))cm(3);else return;ck(reader.a(reader.f(parser,path,"/PRIORITY")));cl(reader.a(reader.f(parser,path,"/SEQUENCE")));ab(reader.f(parser,path,"/CATEGORIES"));aa(reader.f(parser,path,"/CLASS"));t(reader.f(parser,path,"/COMPLETED"));ai(reader.f(parser,path,"/CREATED"));ad(reader.f(parser,path,"/DESCRIPTION"));ac(reader.f(parser,path,"/DURATION"));w(reader.f(parser,path,"/DTEND"));an(reader.f(parser,path,"/LAST-MODIFIED"));q(reader.f(parser,path,"/LOCATION"));ar(reader.f(parser,path,"/ORGANIZER"));recurrence.d(reader.f(parser,path,"/RDATE"));recurrence.a(reader.f(parser,path,"/EXDATE"));recurrence.e(reader.f(parser,path,"/EXRULE"));recurrence.b(reader.f(parser,path,"/RECURRENCE-ID"));recurrence.c(reader.f(parser,path,"/RRULE"));ao(reader.f(parser,path,"/DTSTART"));aq(reader.f(parser,path,"/STATUS"));r(reader.f(parser,path,"/SUMMARY"));ag(reader.f(parser,path,"/DTSTAMP"));s(reader.f(parser,path,"/TRANSP"));o(reader.f(parser,path,"/UID"));url=reader.f(parser,path,"/URL");parser.y(path);int count=parser.en();for(int n=1;n<=count;n++){parser.y(System.String.Concat(path,"/[",n,"]"));if(parser.eb().Equals("VALARM")){ipw81db alarm=new ipw81db();alarm.t(parser,System.String.Concat(path,"/[",n,"]"));alarms.ah(alarm);}else if(parser.eb().Equals("FREEBUSY")){System.String range=parser.d4(),type=parser.s("FBTYPE");freeBusyList.ah(new ipw81ei(type,range));j8(type,range);hw();}else if(parser.eb().Equals("ATTENDEE")){if(parser.d4().Length>0){attendees=attendees.Length>0?attendees+","+parser.d4():parser.d4();}}}}
/// <summary>
/// Mode 0 loads only the first component that LoadCalendar finds.
/// </summary>
private void ParseCalendar(string data){LoadCalendar(data,0);}
/// <summary>
/// A missing VERSION falls back to a. Mode 0 parses one component, trying VEVENT, VTODO, VJOURNAL
/// and VFREEBUSY in that order. Mode 1 records the status line, ETag and URL once and reports every
/// matching child. It uses the component's own URL when present, and sends each component's XML
/// instead of the whole calendar when ay is set. ay also passes the converted XML to db with
/// direction 0.
/// </summary>
private void LoadCalendar(string data,int mode){System.String xml=CalendarToXml(data);if(ay){db(0,0L,ipw81gf.ar(xml));}ipw81c parser=new ipw81c(owner,new object());parser.i2(true);parser.i4(true);parser.af(xml);timezone.a(parser);ipw81fw reader=new ipw81fw();serverProductId=reader.b(parser,"/VCALENDAR/PRODID");version=reader.b(parser,"/VCALENDAR/VERSION");if(version.Length==0)version=a;if(mode==0){cm(0);System.String path="";if(parser.aa("/VCALENDAR/VEVENT"))path="/VCALENDAR/VEVENT";else if(parser.aa("/VCALENDAR/VTODO"))path="/VCALENDAR/VTODO";else if(parser.aa("/VCALENDAR/VJOURNAL"))path="/VCALENDAR/VJOURNAL";else if(parser.aa("/VCALENDAR/VFREEBUSY"))path="/VCALENDAR/VFREEBUSY";else return;ParseComponent(parser,path);}else if(mode==1){this.UpdateETag();System.String responseLine=gk(),currentETag=ef(),eventData=calendarData,requestUrl=base.ew();parser.y("/VCALENDAR");int count=parser.en();for(int n=1;n<=count;n++){System.String childPath="/VCALENDAR/["+n+"]";parser.y(childPath);System.String name=parser.eb();if(ipw81gf.c7(name,"VEVENT")||ipw81gf.c7(name,"VTODO")||ipw81gf.c7(name,"VJOURNAL")||ipw81gf.c7(name,"VFREEBUSY")){if(ay)eventData=parser.ep();ParseComponent(parser,childPath);mh(url.Length>0?url:requestUrl,responseLine,currentETag,eventData);hw();}}}}
/// <summary>
/// Line endings are normalised to CRLF: a bare LF gets a CR before it and a bare CR gets an LF
/// after it, so A\nB becomes A\r\nB. BEGIN and END lines become opening and closing tags named by
/// their value. Other lines split their name on semicolons into a tag and space-separated
/// parameters. Folded \r\n-space sequences are removed from the value before it is escaped.
/// </summary>
private string CalendarToXml(string text){ipw81dt sb=new ipw81dt();nsoftware.core.j2cs.ipw81b lines=new nsoftware.core.j2cs.ipw81b();nsoftware.core.j2cs.ipw81d normalized=new nsoftware.core.j2cs.ipw81d();for(int n=0;n<text.Length;n++){if(n>0&&text[n]=='\n'&&text[n-1]!='\r')normalized.j('\r');normalized.j(text[n]);if(text[n]=='\r'&&(n==text.Length-1||text[n+1]!='\n'))normalized.j('\n');}ipw81gp.c(lines,normalized.a());for(int n=0;n<lines.ad();n++){ipw81f8 line=(ipw81f8)lines.am(n);if(line.aq("BEGIN"))sb.h("<"+line.a()+">\r\n");else if(line.aq("END"))sb.h("</"+line.a()+">\r\n");else{nsoftware.core.j2cs.ipw81a tokens=new nsoftware.core.j2cs.ipw81a(line.b(),";");System.String tag=tokens.b(),parameters="";while(tokens.c()){parameters=parameters+" "+tokens.b();}sb.h("<"+tag+parameters+">");sb.h(EscapeXml(line.a().Replace("\r\n ","")));sb.h("</"+tag+">\r\n");}}return sb.i();}
/// <summary>
/// Stores an empty ETag when the reply has no ETag header, so an old value never survives.
/// </summary>
private void UpdateETag(){ipw81f8 header=ipw81gp.a(xt,"ETag");if(header==null)u("");else u(header.a());}
/// <summary>
/// Escapes the five XML special characters so parsed property values cannot break the generated
/// markup.
/// </summary>
private string EscapeXml(string text){nsoftware.core.j2cs.ipw81d sb=new nsoftware.core.j2cs.ipw81d();for(int n=0;n<text.Length;n++){char ch=text[n];switch(ch){case '<':sb.k("&lt;");break;case '>':sb.k("&gt;");break;case '\'':sb.k("&apos;");break;case '"':sb.k("&quot;");break;case '&':sb.k("&amp;");break;default:sb.j(ch);break;}}return sb.a();}
internal static void n8(ipw81dt sb,string prefix,string name){n3(sb,prefix,name,"");}
/// <summary>
/// Inserts a separating space only when the attributes do not already begin with one.
/// </summary>
internal static void n3(ipw81dt sb,string prefix,string name,string attributes){sb.h("<"+prefix+name);if(attributes.Length>0){if(attributes[0]!=' ')sb.e(' ');sb.h(attributes);}sb.h(">\r\n");}
internal static void n7(ipw81dt sb,string prefix,string name){sb.h("</"+prefix+name+">\r\n");}
internal static void n4(ipw81dt sb,string prefix,string name,int value){nw(sb,prefix,name,value,"");}
internal static void nw(ipw81dt sb,string prefix,string name,int value,string attributes){nr(sb,prefix,name,""+value,attributes);}
internal static void n2(ipw81dt sb,string prefix,string name,string value){nr(sb,prefix,name,value,"");}
/// <summary>
/// A null or empty value produces a self-closing element, which the REPORT bodies rely on for
/// getetag and calendar-data.
/// </summary>
internal static void nr(ipw81dt sb,string prefix,string name,string value,string attributes){sb.h("<"+prefix+name);if(attributes.Length>0){if(attributes[0]!=' ')sb.e(' ');sb.h(attributes);}if(value==null||value.Length==0){sb.h("/>\r\n");}else{sb.h(System.String.Concat(">",value,"</",prefix,name,">\r\n"));}}
internal static void nx(ipw81dt sb,string name,int value){nz(sb,name,value,"");}
internal static void n6(ipw81dt sb,string name,string value){n1(sb,name,value,"");}
internal static void nz(ipw81dt sb,string name,int value,string parameters){n1(sb,name,""+value,parameters);}
/// <summary>
/// Skips null or empty values entirely. For example, name DTSTART, value V and parameters TZID=Z
/// give DTSTART;TZID=Z:V followed by CRLF.
/// </summary>
internal static void n1(ipw81dt sb,string name,string value,string parameters){if(value!=null&&value.Length>0){sb.h(name);if(parameters.Length>0)sb.h(";"+parameters);sb.h(":"+value+"\r\n");}}
/// <summary>
/// Each named setting returns its value when setting.c() is true and otherwise assigns it and
/// returns ipw81cx.d. FullRequest and FullResponse are read-only joins of the request or reply
/// parts. Names that are not handled here go to the base class.
/// </summary>
protected internal override string c6(ipw81bi setting){if(setting.a("FullRequest")){return ipw81gf.b8(((ipw81gl)this).bd)+ipw81gf.b8(((ipw81gl)this).be.e());}else if(setting.a("FullResponse")){return gk()+"\r\n"+gg()+"\r\n"+ipw81gf.b8(f8());}else if(setting.a("Version")){if(setting.c())return version;version=setting.d();return ipw81cx.d;}else if(setting.a("ServerVersion")){if(setting.c())return serverVersion;serverVersion=setting.d();return ipw81cx.d;}else if(setting.a("ProductId")){if(setting.c())return productId;productId=setting.d();return ipw81cx.d;}else if(setting.a("ServerProductId")){if(setting.c())return serverProductId;serverProductId=setting.d();return ipw81cx.d;}else if(setting.a("DebugTrace")){if(setting.c())return ay?"True":"False";ay=setting.i();return ipw81cx.d;}else if(setting.a("AuthScheme")){if(setting.c())return ""+fr();cw(setting.h());return ipw81cx.d;}else return base.c6(setting);}
/// <summary>
/// owner stays null unless the constructor's source is an ipw81cd, and every callback checks it
/// before forwarding.
/// </summary>
ipw81cd owner=null;ipw81x settings=new ipw81x();ipw81b8 reportFilter=new ipw81b8();ipw81fn timezone=new ipw81fn();nsoftware.core.j2cs.ipw81b alarms=new nsoftware.core.j2cs.ipw81b();nsoftware.core.j2cs.ipw81b freeBusyList=new nsoftware.core.j2cs.ipw81b();nsoftware.core.j2cs.ipw81b customProperties=new nsoftware.core.j2cs.ipw81b();string serverProductId,serverVersion,productId,displayName,descriptionLanguage,maxDateTime,minDateTime,supportedContentType,version;
private int maxInstances=0;
/// <summary>
/// ay is the DebugTrace flag read by LoadCalendar. importedCalendar starts at the value the field
/// setters reset it to.
/// </summary>
int maxAttendeesPerInstance=0,maxResourceSize=0,eventType=0,sequence=0,priority=0;string calendarData,attendees,categories,classification,completed,created,description,endDate,lastModified,location,organizer,responseStatus,url,importedCalendar=ipw81cx.d,etag,startDate,eventStatus,summary,timestamp,transparency,uid,duration;ipw81c2 recurrence=new ipw81c2();internal bool ay=false;
/// <summary>
/// Default iCalendar VERSION, used whenever a parsed calendar lacks one.
/// </summary>
public static string a="2.0";
/// <summary>
/// Default namespace prefixes, used unless a declaration registered under a different prefix
/// overrides them.
/// </summary>
private static string DefaultProductId="/Example Vendor BribeNex CALDAV/S Component - www.vendor.example",
DavPrefix="D",
CalDavPrefix="C",
CalDavNamespace="urn:ietf:params:xml:ns:caldav";
}}
