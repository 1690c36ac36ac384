# Starts the site with ./start.sh, checks each page's job over HTTP, then stops it.
# Ends with the line "N passed, N failed"; exits non-zero when a check fails.
import email, email.policy, os, re, signal, subprocess, sys, time, urllib.parse, urllib.request
import xml.etree.ElementTree as ET
from pathlib import Path

os.chdir(Path(__file__).resolve().parent.parent)
MAILDIR = Path("run/maildir/new")


def fetch(path, form=None, agent="curl"):
    data = urllib.parse.urlencode(form).encode() if form is not None else None
    request = urllib.request.Request("http://127.0.0.1:8080/" + path, data, {"User-Agent": agent})
    with urllib.request.urlopen(request, timeout=120) as response:
        return response.read().decode(errors="replace"), response.headers.get_content_type()


def hidden(page):
    return dict(re.findall(r'<input type="hidden" name="(__\w+)" id="\w+" value="([^"]*)"', page))


def test_home():
    page, _ = fetch("")
    assert '<img id="Image1" src="Images/blank.png"' in page, "Image1"
    assert re.search(r'id="ImageButton1"[^>]*&quot;Default3.aspx&quot;', page), "ImageButton1"
    assert fetch("Images/blank.png")[1] == "image/png"


def test_list():
    form = dict(hidden(fetch("")[0]), **{"ImageButton1.x": "5", "ImageButton1.y": "5"})
    page, _ = fetch("Default3.aspx", form)
    grid = re.search(r'id="GridView1".*?</table>', page, re.S).group(0)
    items = [(i.findtext("Name"), i.findtext("Description")) for i in ET.parse("src/App_Data/Items.xml").getroot()]
    assert re.findall(r"<tr>\s*<td>(.*?)</td><td>(.*?)</td>", grid) == items, grid
    assert re.search(r'id="ImageButton1"[^>]*&quot;Default2.aspx&quot;', page), "ImageButton1"


def post_contact(button):
    form = dict(hidden(fetch("Default2.aspx")[0]), nameText="Tom & Jerry", emailText="tom@mailbox.example",
                teleText="555 0101", msgText="I <3 it\r\nbye", **{button: "x"})
    before = set(MAILDIR.glob("*"))
    page, _ = fetch("Default2.aspx", form)
    for box in ("nameText", "emailText", "teleText"):
        assert '<input type="text" name="%s" id="%s" />' % (box, box) in page, box + " not emptied"
    assert re.search(r'id="msgText">\s*</textarea>', page), "msgText not emptied"
    return page, list(set(MAILDIR.glob("*")) - before)


def test_send():
    page, new = post_contact("Button1")
    assert '<span id="Label1">Thanks for contacting us!!!</span>' in page, "no thanks"
    assert len(new) == 1, new
    msg = email.message_from_bytes(new[0].read_bytes(), policy=email.policy.default)
    assert (msg["From"], msg["To"], msg["Subject"], msg.get_content_type()) == (
        "contact.form@mailbox.example", "site.owner@mailbox.example", "Message from the contact form", "text/html"), str(msg)
    assert msg.get_content().strip() == ("Sender Name: Tom &amp; Jerry<br><br>Sender Email: tom@mailbox.example"
                                 "<br><br>Phone No: 555 0101<br><br>Message: I &lt;3 it\nbye"), msg.get_content()


def test_clear():
    page, new = post_contact("Button2")
    assert '<span id="Label1"></span>' in page and new == [], new


def test_required_fields():
    page, _ = fetch("Default2.aspx", agent="Mozilla/5.0 Chrome/120.0")
    for number, box in ((8, "nameText"), (7, "emailText"), (6, "teleText"), (5, "msgText")):
        assert 'RequiredFieldValidator%d.controltovalidate = "%s"' % (number, box) in page, box
    assert "Page_ValidationSummaries =  new Array(document.getElementById ('ValidationSummary1'))" in page
    assert '<input type="submit" name="Button2" value="Clear" id="Button2" />' in page, "Clear validates"


site = subprocess.Popen(["./start.sh"], start_new_session=True, stdout=subprocess.DEVNULL)
results = []
try:
    for _ in range(180):
        try:
            fetch("")
            break
        except OSError:
            assert site.poll() is None, "start.sh ended"
            time.sleep(1)
    for name, test in [(n, t) for n, t in globals().items() if n.startswith("test_")]:
        try:
            test()
            results.append(True)
            print("PASS", name)
        except Exception as error:
            results.append(False)
            print("FAIL", name, repr(error))
finally:
    os.killpg(site.pid, signal.SIGTERM)
    site.wait()
print("%d passed, %d failed" % (results.count(True), results.count(False)))
sys.exit(0 if results and all(results) else 1)
