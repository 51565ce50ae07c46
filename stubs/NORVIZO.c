/* Stand-in for the board maker's libNORVIZO_V3.0.a (the real board library is not to be had):
   the board's calls on plain AVR pins. Devices that need a bus driver (colour, gyro, displays,
   remote) read or keep plain values; this is enough to link and run a generated program. */
#include "NORVIZO.h"
#include <util/delay.h>

static int remote_channel, last_key;
static char lcd_text[2][17], oled_text[4][22];

static int pin(int port) { return (PINF >> (port - 1)) & 1; }

static int adc(int port)
{
    ADMUX = (1 << REFS0) | ((port - 1) & 7);
    ADCSRA |= (1 << ADSC);
    while (ADCSRA & (1 << ADSC)) {}
    return ADC;
}

static void out(int port, int on)
{
    if (on) PORTC |= 1 << (port - 1); else PORTC &= ~(1 << (port - 1));
}

void MCU_Initialization(void)
{
    DDRF = 0; PORTF = 0;
    DDRC = 0xFF; PORTC = 0;
    DDRB |= 0xF0; DDRG |= 0x01;
    ADCSRA = (1 << ADEN) | 7;
    TCCR0 = (1 << WGM00) | (1 << WGM01) | (1 << COM01) | (1 << CS01);
    UCSR0B = (1 << RXEN0); UBRR0L = 103;
}

void Start_key(void)
{
    while (PING & (1 << 1)) {}
}

void Set_Local_Remocon(int channel) { remote_channel = channel; }

int Touch(int port, int state) { return pin(port) == state; }
int Mic(int port, int state) { return pin(port) == state; }
int IR(int port, int state, int threshold) { return (adc(port) > threshold) == state; }
int Digital_Read(int port, int level) { return pin(port) == level; }
int Analog_Read(int port, int level, int threshold) { return (adc(port) > threshold) == level; }
int Cds(int port, int light, int threshold) { return (adc(port) > threshold) == light; }
int Ultrasonic(int port, int range, int cm) { return (adc(port) / 2 < cm) == range; }
int Color_Sensor(int port, int colour) { return adc(port) * 5 / 1024 + 1 == colour; }

int Line_Sensor(int channel, int low, int high)
{
    int v = adc(channel > 8 ? 8 : channel);
    return v >= low && v <= high;
}

int Remocon(int key)
{
    if (UCSR0A & (1 << RXC0)) {
        unsigned char b = UDR0;
        if ((b >> 4) == remote_channel) last_key = b & 0x0F;
    }
    return last_key == key;
}

int Gyro(int axis, int compare, int angle)
{
    int v = adc(axis + 6) * 180L / 1023 - 90;
    return compare == Greater ? v > angle : v < angle;
}

void LED(int port, int state) { out(port, state); }
void Digital_Write(int port, int level) { out(port, level); }
void Buzzer(int port, int state) { out(port, state); }

void Servo_Motor(int port, int angle)
{
    for (int n = 0; n < 10; n++) {
        out(port, 1);
        for (int a = 0; a < angle + 90; a++) _delay_us(11);
        out(port, 0);
        _delay_ms(18);
    }
}

void RGB_LED(int port, int colour)
{
    out(port, colour != OFF && colour != Black);
}

void DC_Motor(int motor, int speed)
{
    int dir = speed < 0;
    if (dir) speed = -speed;
    if (dir) PORTB |= 1 << (3 + motor); else PORTB &= ~(1 << (3 + motor));
    OCR0 = speed * 255 / 20;
}

void Robotmotor(int direction, int speed)
{
    int l = speed, r = speed;
    if (direction == Stop) l = r = 0;
    if (direction == Backward) l = r = -speed;
    if (direction == Left || direction == TurnLeft) l = direction == Left ? 0 : -speed;
    if (direction == Right || direction == TurnRight) r = direction == Right ? 0 : -speed;
    DC_Motor(L1_Motor, l); DC_Motor(L2_Motor, l);
    DC_Motor(R1_Motor, r); DC_Motor(R2_Motor, r);
}

void Delay(int unit, long value)
{
    while (value-- > 0) {
        switch (unit) {
        case microseconds: _delay_us(1); break;
        case Milliseconds: _delay_ms(1); break;
        case Seconds: _delay_ms(1000); break;
        case Minutes: for (int s = 0; s < 60; s++) _delay_ms(1000); break;
        default: for (int s = 0; s < 3600; s++) _delay_ms(1000); break;
        }
    }
}

static void put(char *dst, const char *text, int size)
{
    int i = 0;
    for (; text[i] && i < size - 1; i++) dst[i] = text[i];
    dst[i] = 0;
}

void LCD(int line, const char *text) { if (line >= 1 && line <= 2) put(lcd_text[line - 1], text, 17); }
void OLED(int line, const char *text) { if (line >= 1 && line <= 4) put(oled_text[line - 1], text, 22); }
