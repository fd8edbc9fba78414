// Stand-in for the native t2sdk library, which can't be had here. It holds only the functions and object members
// that the t2sdkEx C# binding calls, each doing the real work from its inputs. Every object it makes implements
// IKnown, starts with one reference and is deleted when Release leaves it none. Its pack format is its own: the first
// byte is the version the packer was made with, then text lines (the field names, then one line a row, fields
// separated by '|'), the text ending with a NUL.
#include <arpa/inet.h>
#include <cerrno>
#include <chrono>
#include <cstdlib>
#include <cstring>
#include <fcntl.h>
#include <netinet/in.h>
#include <poll.h>
#include <sstream>
#include <string>
#include <sys/socket.h>
#include <unistd.h>
#include <vector>

#define STANDIN_VERSION 10000

class IKnown
{
public:
	virtual unsigned int QueryInterface(const char* iid, IKnown** ppv) = 0;
	virtual unsigned int AddRef() = 0;
	virtual unsigned int Release() = 0;
};

class Known : public IKnown
{
public:
	explicit Known(const char* iid) : m_iid(iid), m_refs(1)
	{
	}

	unsigned int QueryInterface(const char* iid, IKnown** ppv) override
	{
		if (strcmp(iid, m_iid) != 0 && strcmp(iid, "IKnown") != 0)
		{
			*ppv = nullptr;
			return 1;
		}
		*ppv = this;
		AddRef();
		return 0;
	}

	unsigned int AddRef() override
	{
		return ++m_refs;
	}

	unsigned int Release() override
	{
		unsigned int refs = --m_refs;
		if (refs == 0)
		{
			delete this;
		}
		return refs;
	}

protected:
	virtual ~Known()
	{
	}

private:
	const char* m_iid;
	unsigned int m_refs;
};

class Connection : public Known
{
public:
	explicit Connection(IKnown* config) : Known("Connection"), m_config(config)
	{
		m_config->AddRef();
	}

protected:
	~Connection() override
	{
		m_config->Release();
	}

private:
	IKnown* m_config;
};

class Packer : public Known
{
public:
	explicit Packer(int version) : Known("Packer"), m_pack(1, (char)version)
	{
	}

	bool Empty() const
	{
		return m_pack.size() == 1;
	}

	void AddLine(const std::vector<std::string>& values)
	{
		for (size_t i = 0; i < values.size(); i++)
		{
			m_pack += (i == 0 ? "" : "|") + values[i];
		}
		m_pack += '\n';
	}

private:
	std::string m_pack;
};

static std::vector<std::string> Split(const std::string& text, char separator)
{
	std::vector<std::string> parts;
	std::istringstream in(text);
	std::string part;
	while (std::getline(in, part, separator))
	{
		parts.push_back(part);
	}
	return parts;
}

class UnPacker : public Known
{
public:
	explicit UnPacker(const std::string& fields) : Known("UnPacker"), m_fields(Split(fields, '|'))
	{
	}

	std::string Get(const std::vector<std::string>& row, const char* field) const
	{
		for (size_t i = 0; i < m_fields.size() && i < row.size(); i++)
		{
			if (m_fields[i] == field)
			{
				return row[i];
			}
		}
		return "";
	}

	std::vector<std::vector<std::string>> rows;

private:
	std::vector<std::string> m_fields;
};

static int TimeConnect(const std::string& ip, const std::string& port, unsigned int timeout)
{
	sockaddr_in address = {};
	address.sin_family = AF_INET;
	address.sin_port = htons((uint16_t)atoi(port.c_str()));
	if (inet_pton(AF_INET, ip.c_str(), &address.sin_addr) != 1)
	{
		return -1;
	}
	int fd = socket(AF_INET, SOCK_STREAM, 0);
	if (fd < 0)
	{
		return -1;
	}
	auto start = std::chrono::steady_clock::now();
	fcntl(fd, F_SETFL, O_NONBLOCK);
	int rc = connect(fd, (sockaddr*)&address, sizeof(address));
	if (rc != 0 && errno == EINPROGRESS)
	{
		pollfd wait = { fd, POLLOUT, 0 };
		int error = 0;
		socklen_t size = sizeof(error);
		rc = poll(&wait, 1, (int)timeout) == 1 && getsockopt(fd, SOL_SOCKET, SO_ERROR, &error, &size) == 0 && error == 0 ? 0 : -1;
	}
	auto elapsed = std::chrono::duration_cast<std::chrono::milliseconds>(std::chrono::steady_clock::now() - start);
	close(fd);
	return rc == 0 ? (int)elapsed.count() : -1;
}

extern "C"
{
	int GetVersionInfo()
	{
		return STANDIN_VERSION;
	}

	int GetPackVersion(const void* lpBuffer)
	{
		return *(const unsigned char*)lpBuffer;
	}

	IKnown* NewConfig()
	{
		return new Known("Config");
	}

	IKnown* NewConnection(IKnown* lpConfig)
	{
		return lpConfig == nullptr ? nullptr : new Connection(lpConfig);
	}

	IKnown* NewYJGMParam()
	{
		return new Known("YJGMParam");
	}

	IKnown* NewFilter()
	{
		return new Known("Filter");
	}

	IKnown* NewSubscribeParam()
	{
		return new Known("SubscribeParam");
	}

	Packer* NewPacker(int iVersion)
	{
		return new Packer(iVersion);
	}

	UnPacker* NewUnPacker(const void* lpBuffer, unsigned int iLen)
	{
		const char* bytes = (const char*)lpBuffer;
		const char* end = bytes == nullptr || iLen < 2 ? nullptr : (const char*)memchr(bytes + 1, 0, iLen - 1);
		std::vector<std::string> lines = Split(end == nullptr ? "" : std::string(bytes + 1, end), '\n');
		if (lines.empty() || lines[0].empty())
		{
			return nullptr;
		}
		UnPacker* unpacker = new UnPacker(lines[0]);
		for (size_t i = 1; i < lines.size(); i++)
		{
			if (!lines[i].empty())
			{
				unpacker->rows.push_back(Split(lines[i], '|'));
			}
		}
		return unpacker;
	}

	int GetProxyNetWorkSpeed(UnPacker* lpRequest, Packer* lpResult, unsigned int uiTimeout)
	{
		if (lpRequest == nullptr || lpResult == nullptr || lpRequest->rows.empty())
		{
			return -1;
		}
		if (lpResult->Empty())
		{
			lpResult->AddLine({ "ip", "port", "time" });
		}
		int answered = 0;
		for (const std::vector<std::string>& row : lpRequest->rows)
		{
			std::string ip = lpRequest->Get(row, "ip");
			std::string port = lpRequest->Get(row, "port");
			int time = TimeConnect(ip, port, uiTimeout);
			answered += time >= 0 ? 1 : 0;
			lpResult->AddLine({ ip, port, std::to_string(time) });
		}
		return answered;
	}
}
