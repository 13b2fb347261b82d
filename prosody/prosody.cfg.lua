-- Prosody, the XMPP server of the chat (chat.example and its rooms at conference.chat.example),
-- for this machine only. Data, pid and log stay in prosody/dane/.
run_as_root = true
daemonize = false
data_path = "dane"
certificates = "dane"
pidfile = "prosody.pid"
log = { info = "dane/prosody.log" }
interfaces = { "127.0.0.1" }
c2s_ports = { 5222 }
modules_enabled = { "roster", "saslauth", "disco", "register", "posix" }
modules_disabled = { "s2s", "tls" }
allow_registration = true
c2s_require_encryption = false
allow_unencrypted_plain_auth = true
authentication = "internal_plain"

VirtualHost "chat.example"

Component "conference.chat.example" "muc"
	muc_room_locking = false
